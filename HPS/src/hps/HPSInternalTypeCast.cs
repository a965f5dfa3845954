/*
 * Re-wraps an object whose native kind, Type(), is more derived than its wrapper class, whose
 * kind is ObjectType(). The wrapper class is the HPS class named like the Type member. Callers
 * pass wrappers that own their handle (freshly filled kits and keys): the new wrapper takes the
 * ownership over, and obj keeps the handle without owning it. A kind with no wrapper class of
 * that name returns obj unchanged.
 */
using HPS;
using System;
using System.Reflection;


namespace HPS.hps {

internal class HPSInternalTypeCast {
  public static HPS.Object castObject(HPS.Object obj) {
    if (obj == null)
      return obj;
    System.Type wrapper = typeof(HPS.Object).Assembly.GetType("HPS." + obj.Type().ToString());
    if (wrapper == null || wrapper == obj.GetType() || !typeof(HPS.Object).IsAssignableFrom(wrapper))
      return obj;
    ConstructorInfo ctor = wrapper.GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public,
      null, new System.Type[] { typeof(IntPtr), typeof(bool) }, null);
    if (ctor == null)
      return obj;
    IntPtr cPtr = HPS.Object.getCPtr(obj, true).Handle;
    return (HPS.Object)ctor.Invoke(new object[] { cPtr, true });
  }
}
}
