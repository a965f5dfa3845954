/*
 * Wraps a native driver-event handler so that managed subclasses can receive its events, and keeps
 * a static registry of live wrappers. Construction creates the native object, binds its pointer,
 * and then registers callback delegates with native code. When native code later calls back with a
 * raw pointer, the static Director methods find the wrapper in the registry and forward the call
 * to its virtual methods. The registry maps each wrapper to the parent WindowKey pointers it is
 * stored under, and maps each of those to a set of type pointers. StoreCachedObject adds entries
 * and the RemoveCachedObject overloads remove them, dropping a wrapper once it has no window left.
 * All registry access goes through one recursive reader-writer lock.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class DriverEventHandler : Object {
  /// <summary>
  /// Each delegate matches one native callback slot, and each is implemented by the Director method
  /// with the same number.
  /// </summary>
  public delegate Type DriverEventHandlerDelegate_0(System.IntPtr cPtr);
  public delegate void DriverEventHandlerDelegate_1(System.IntPtr cPtr, System.IntPtr in_event);
  public delegate Type DriverEventHandlerDelegate_2(System.IntPtr cPtr);
  public delegate bool DriverEventHandlerDelegate_3(System.IntPtr cPtr);
  public delegate void DriverEventHandlerDelegate_4(System.IntPtr cPtr);
  public delegate void DtorDelegate(System.IntPtr cPtr);

  /// <summary>
  /// Kept in instance fields, so the delegates handed to native code stay reachable as long as the
  /// wrapper is. A field stays null unless a subclass declares the matching method, and a null slot
  /// is passed to RegisterCallbacks as is.
  /// </summary>
  private DriverEventHandlerDelegate_0 hpsDelegate0 = null;
  private DriverEventHandlerDelegate_1 hpsDelegate1 = null;
  private DriverEventHandlerDelegate_2 hpsDelegate2 = null;
  private DriverEventHandlerDelegate_3 hpsDelegate3 = null;
  private DriverEventHandlerDelegate_4 hpsDelegate4 = null;

  /// <summary>
  /// Recursion support is required: the RemoveCachedObject overloads hold the write lock and then
  /// call FindCachedObject, which enters the read lock on the same thread. A non-recursive lock
  /// would throw at that point.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  /// <summary>
  /// Example: storing handler H for window W under types T1 and T2 gives {H: {W: {T1, T2}}}.
  /// </summary>
  protected static System.Collections.Generic.Dictionary<DriverEventHandler, System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>> cachedObjects = new System.Collections.Generic.Dictionary<DriverEventHandler, System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>>();
  /// <summary>
  /// Scans every cached wrapper under the read lock and compares its current native handle. The
  /// first match wins, and null is returned when nothing matches.
  /// </summary>
  internal static DriverEventHandler FindCachedObject(System.IntPtr cptr) {
    DriverEventHandler value = null;
    DriverEventHandler.mapLock.EnterReadLock();
    try {
      foreach (var pair in DriverEventHandler.cachedObjects) {
        if (pair.Key.cptr.Handle == cptr) {
          value = pair.Key;
          break;
        }
      }
    } finally {
      DriverEventHandler.mapLock.ExitReadLock();
    }
    return value;
  }
  /// <summary>
  /// Returns obj itself when no cached wrapper shares its pointer, so a non-null argument never
  /// yields null.
  /// </summary>
  internal static DriverEventHandler FindCachedObject(DriverEventHandler obj) {
    DriverEventHandler value = DriverEventHandler.FindCachedObject(obj.cptr.Handle);
    if (value == null) return obj;
    else return value;
  }
  /// <summary>
  /// Only looks up or creates a wrapper. A new wrapper is not added to cachedObjects here; it
  /// enters the registry only through StoreCachedObject.
  /// </summary>
  internal static DriverEventHandler NewCachedObject(System.IntPtr cPtr, bool cMemoryOwn) {
    DriverEventHandler cachedObj = DriverEventHandler.FindCachedObject(cPtr);
    if (cachedObj == null) {
      cachedObj = new DriverEventHandler(cPtr, cMemoryOwn);
    }
    return cachedObj;
  }
  /// <summary>
  /// Creates missing levels on demand. Storing the same type twice leaves a single entry, because
  /// the innermost level is a HashSet.
  /// </summary>
  internal static void StoreCachedObject(DriverEventHandler obj, WindowKey parent, System.IntPtr type) {
    DriverEventHandler.mapLock.EnterWriteLock();
    try {
      if (!DriverEventHandler.cachedObjects.ContainsKey(obj))
        DriverEventHandler.cachedObjects[obj] = new System.Collections.Generic.Dictionary<System.IntPtr, System.Collections.Generic.HashSet<System.IntPtr>>();
      System.IntPtr pointer = Object.getCPtr(parent, false).Handle;
      if (!cachedObjects[obj].ContainsKey(pointer))
        DriverEventHandler.cachedObjects[obj][pointer] = new System.Collections.Generic.HashSet<System.IntPtr>();
      DriverEventHandler.cachedObjects[obj][pointer].Add(type);
    } finally {
      DriverEventHandler.mapLock.ExitWriteLock();
    }
  }
  /// <summary>
  /// Takes no lock itself, because every caller already holds the write lock. It prunes emptied
  /// levels from the bottom up, so that a wrapper with no windows left disappears from the
  /// registry. Both obj and parentCptr must already be present, or the indexers throw
  /// KeyNotFoundException.
  /// </summary>
  internal static void CleanupDictionary(DriverEventHandler obj, System.IntPtr parentCptr) {
    if (DriverEventHandler.cachedObjects[obj][parentCptr].Count == 0) {
      DriverEventHandler.cachedObjects[obj].Remove(parentCptr);
      if (DriverEventHandler.cachedObjects[obj].Count == 0) {
        DriverEventHandler.cachedObjects.Remove(obj);
      }
    }
  }
  /// <summary>
  /// Drops the wrapper together with all of its window and type entries at once, unlike the window-
  /// or type-scoped overloads.
  /// </summary>
  internal static void RemoveCachedObject(System.IntPtr cPtr) {
    DriverEventHandler.mapLock.EnterWriteLock();
    try {
      DriverEventHandler found = DriverEventHandler.FindCachedObject(cPtr);
      if (found != null)
        DriverEventHandler.cachedObjects.Remove(found);
    } finally {
      DriverEventHandler.mapLock.ExitWriteLock();
    }
  }
  internal static void RemoveCachedObject(DriverEventHandler obj) {
    DriverEventHandler.RemoveCachedObject(obj.cptr.Handle);
  }
  internal static void RemoveCachedObjects(System.IntPtr[] cPtrs) {
    foreach (System.IntPtr value in cPtrs) DriverEventHandler.RemoveCachedObject(value);
  }
  internal static void RemoveCachedObjects(DriverEventHandler[] objs) {
    foreach (DriverEventHandler value in objs) DriverEventHandler.RemoveCachedObject(value);
  }
  /// <summary>
  /// Removes one type under one window. For example, removing T1 from {H: {W: {T1}}} empties W's
  /// set, so CleanupDictionary removes W and then H. An unknown pointer or window leaves the
  /// registry unchanged.
  /// </summary>
  internal static void RemoveCachedObject(System.IntPtr cPtr, WindowKey parent, System.IntPtr type) {
    DriverEventHandler.mapLock.EnterWriteLock();
    try {
      DriverEventHandler found = DriverEventHandler.FindCachedObject(cPtr);
      if (found != null) {
        System.IntPtr pointer = Object.getCPtr(parent, false).Handle;
        if (DriverEventHandler.cachedObjects[found].ContainsKey(pointer)) {
          DriverEventHandler.cachedObjects[found][pointer].Remove(type);
          DriverEventHandler.CleanupDictionary(found, pointer);
        }
      }
    } finally {
      DriverEventHandler.mapLock.ExitWriteLock();
    }
  }
  internal static void RemoveCachedObject(DriverEventHandler obj, WindowKey parent) {
    DriverEventHandler.RemoveCachedObject(obj.cptr.Handle, parent);
  }
  /// <summary>
  /// Clears every type stored for this wrapper under the window, so CleanupDictionary always
  /// removes that window entry.
  /// </summary>
  internal static void RemoveCachedObject(System.IntPtr cPtr, WindowKey parent) {
    DriverEventHandler found = DriverEventHandler.FindCachedObject(cPtr);
    if (found == null) return;
    DriverEventHandler.mapLock.EnterWriteLock();
    try {
      System.IntPtr pointer = Object.getCPtr(parent, false).Handle;
      if (cachedObjects.ContainsKey(found) && cachedObjects[found].ContainsKey(pointer)) {
        DriverEventHandler.cachedObjects[found][pointer].Clear();
        DriverEventHandler.CleanupDictionary(found, pointer);
      }
    } finally {
      DriverEventHandler.mapLock.ExitWriteLock();
    }
  }
  /// <summary>
  /// Searches across all wrappers. Matches are collected first and changed in a second loop,
  /// because CleanupDictionary can remove keys from cachedObjects, and doing that during
  /// enumeration would invalidate the enumerator.
  /// </summary>
  internal static void RemoveCachedObject(WindowKey parent, System.IntPtr type) {
    System.IntPtr parentPtr = Object.getCPtr(parent, false).Handle;
    DriverEventHandler.mapLock.EnterWriteLock();
    try {
      System.Collections.Generic.List<DriverEventHandler> handlers = new System.Collections.Generic.List<DriverEventHandler>();
      foreach (var kvp in DriverEventHandler.cachedObjects) {
        if (!kvp.Value.ContainsKey(parentPtr)) continue;
        if (kvp.Value[parentPtr].Contains(type))
          handlers.Add(kvp.Key);
      }
      foreach (var handler in handlers) {
        DriverEventHandler.cachedObjects[handler][parentPtr].Remove(type);
        DriverEventHandler.CleanupDictionary(handler, parentPtr);
      }
    } finally {
      DriverEventHandler.mapLock.ExitWriteLock();
    }
  }
  internal static void RemoveCachedObject(DriverEventHandler obj, WindowKey parent, System.IntPtr type) {
    DriverEventHandler.RemoveCachedObject(obj.cptr.Handle, parent, type);
  }
  internal static void RemoveCachedObjects(System.IntPtr[] cPtrs, WindowKey parent, System.IntPtr type) {
    foreach (System.IntPtr value in cPtrs) DriverEventHandler.RemoveCachedObject(value, parent, type);
  }
  internal static void RemoveCachedObjects(DriverEventHandler[] objs, WindowKey parent, System.IntPtr type) {
    foreach (DriverEventHandler value in objs) DriverEventHandler.RemoveCachedObject(value, parent, type);
  }
  /// <summary>
  /// The public constructors call this with a zero pointer and rebind afterwards; NewCachedObject
  /// passes the real pointer and ownership flag.
  /// </summary>
  internal DriverEventHandler(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_DriverEventHandler_delete(cptr);
  }

  ~DriverEventHandler() {
    Dispose();
  }

  /// <summary>
  /// The native object is deleted only when this wrapper owns it. Clearing cMemOwn and zeroing the
  /// handle make a repeated call, such as the finalizer after an explicit Dispose, skip the
  /// deletion.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The runtime type decides which native entry point is used: the plain one for
  /// DriverEventHandler itself and the Explicit one for any subclass. A native error is flagged as
  /// pending and rethrown here as a managed exception.
  /// </summary>
  public override Type ObjectType() {
    Type ret;
    if (this.GetType() == typeof(DriverEventHandler))
      ret = HPS_pinvoke.HPS_DriverEventHandler_ObjectType(cptr);
    else
      ret = HPS_pinvoke.HPS_DriverEventHandler_ExplicitObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// The steps must run in this order. The native object has to exist and be bound, with ownership,
  /// before DirectorConnect passes cptr to RegisterCallbacks.
  /// </summary>
  public DriverEventHandler() : this(System.IntPtr.Zero, false) {
    System.IntPtr ptr = HPS_pinvoke.HPS_DriverEventHandler_DriverEventHandler_0();
    rebind(ptr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// A null argument leaves the wrapper with a zero handle, no native object and no callbacks
  /// registered.
  /// </summary>
  public DriverEventHandler( DriverEventHandler that) : this(System.IntPtr.Zero, false) {
    if (that == null)
      return;
    System.IntPtr ptr = HPS_pinvoke.HPS_DriverEventHandler_DriverEventHandler_1(Object.getCPtr(that, false));
    rebind(ptr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// Subclasses override this, and Director1 routes native dispatch to the override. A subclass
  /// that calls base.Handle reaches the Explicit native entry point.
  /// </summary>
  public virtual void Handle( DriverEvent in_event) {
    if (this.GetType() == typeof(DriverEventHandler))
      HPS_pinvoke.HPS_DriverEventHandler_Handle(cptr, DriverEvent.getCPtr(in_event, false));
    else
      HPS_pinvoke.HPS_DriverEventHandler_ExplicitHandle(cptr, DriverEvent.getCPtr(in_event, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// Each delegate is created only when a subclass declares that method; a plain DriverEventHandler
  /// registers all five as null. For example, a subclass that overrides only Handle(DriverEvent)
  /// fills hpsDelegate1 alone.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if(DerivedClassHasMethod("ObjectType", methodTypes0))
        hpsDelegate0 = new DriverEventHandlerDelegate_0(Director0);
      if(DerivedClassHasMethod("Handle", methodTypes1))
        hpsDelegate1 = new DriverEventHandlerDelegate_1(Director1);
      if(DerivedClassHasMethod("Type", methodTypes2))
        hpsDelegate2 = new DriverEventHandlerDelegate_2(Director2);
      if(DerivedClassHasMethod("Empty", methodTypes3))
        hpsDelegate3 = new DriverEventHandlerDelegate_3(Director3);
      if(DerivedClassHasMethod("Reset", methodTypes4))
        hpsDelegate4 = new DriverEventHandlerDelegate_4(Director4);
    }
    HPS_pinvoke.HPS_DriverEventHandler_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4);
  }
  /// <summary>
  /// IsSubclassOf is false for the type itself, so only strict subclasses count as user-derived.
  /// </summary>
  protected virtual bool IsUserDerived() {
    System.Type myType = this.GetType();
    return myType.IsSubclassOf(typeof(DriverEventHandler));
  }
  /// <summary>
  /// Looks up an instance method by name and exact parameter types. It returns true only when the
  /// method found is declared below DriverEventHandler, so each methodTypes array must match that
  /// method's parameter list.
  /// </summary>
  protected virtual bool DerivedClassHasMethod(String methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo =
      this.GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
        null,
        methodTypes,
        null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(DriverEventHandler));
  }
  [MonoPInvokeCallback(typeof(DriverEventHandlerDelegate_0))]
  private static Type Director0(System.IntPtr cPtr) {
    // Resolves the wrapper through the registry from the pointer that native code passes back,
    // then dispatches virtually.
    DriverEventHandler obj = DriverEventHandler.FindCachedObject(cPtr);
    return obj.ObjectType();
  }
  /// <summary>
  /// An empty type array selects the parameterless overload in DerivedClassHasMethod.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[0];
  [MonoPInvokeCallback(typeof(DriverEventHandlerDelegate_1))]
  private static void Director1(System.IntPtr cPtr, System.IntPtr in_event) {
    DriverEventHandler obj = DriverEventHandler.FindCachedObject(cPtr);
    // Wraps the native event with ownership set to false, so the event wrapper is not told to own
    // the native event.
    obj.Handle(DriverEvent.NewCachedObject(in_event, false));
  }
  /// <summary>
  /// Matches the parameter list of Handle(DriverEvent).
  /// </summary>
  private static System.Type[] methodTypes1 = {
    typeof(DriverEvent)};
  [MonoPInvokeCallback(typeof(DriverEventHandlerDelegate_2))]
  private static Type Director2(System.IntPtr cPtr) {
    DriverEventHandler obj = DriverEventHandler.FindCachedObject(cPtr);
    return obj.Type();
  }
  private static System.Type[] methodTypes2 = new System.Type[0];
  [MonoPInvokeCallback(typeof(DriverEventHandlerDelegate_3))]
  private static bool Director3(System.IntPtr cPtr) {
    DriverEventHandler obj = DriverEventHandler.FindCachedObject(cPtr);
    return obj.Empty();
  }
  private static System.Type[] methodTypes3 = new System.Type[0];
  [MonoPInvokeCallback(typeof(DriverEventHandlerDelegate_4))]
  private static void Director4(System.IntPtr cPtr) {
    DriverEventHandler obj = DriverEventHandler.FindCachedObject(cPtr);
    obj.Reset();
  }
  private static System.Type[] methodTypes4 = new System.Type[0];
}

}
