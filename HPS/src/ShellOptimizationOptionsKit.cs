/*
 * Keeps the settings for optimizing a shell in a native object: a tolerance with its units, a
 * normal tolerance, orphan elimination and a handedness option. The managed instance holds only a
 * handle to that object. Every member calls a matching HPS_pinvoke entry point and then checks
 * HPSPendingException, so any error the native side recorded is rethrown at the call that caused
 * it. Setters and Unset methods return the same instance so calls can chain. Dispose deletes the
 * native object once, and only if this instance owns it.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
public class ShellOptimizationOptionsKit : Kit
{
/// <summary>
/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The public
/// constructors first pass through here with a zero handle and no ownership, then rebind to the
/// object they create.
/// </summary>
internal ShellOptimizationOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
HPS_pinvoke.HPS_ShellOptimizationOptionsKit_delete(cptr);
}
 
/// <summary>
/// The finalizer uses the same Dispose path, so an undisposed kit still releases an owned native
/// object when it is collected.
/// </summary>
~ShellOptimizationOptionsKit()
{
  Dispose();
}
 
public override void Dispose()
{
  // The lock stops concurrent Dispose calls on the same instance from both seeing a live handle
  // and deleting it twice.
  lock(this)
  {
    if (cptr.Handle != IntPtr.Zero)
    {
      if (cMemOwn)
      {
        // Ownership is cleared before deleting, so any later Dispose finds cMemOwn false and never
        // deletes the same native object again.
        cMemOwn = false;
        deleteCptr();
      }
      // The handle is zeroed even when it was not owned, so a disposed kit no longer refers to
      // native memory.
      cptr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
}
 public ShellOptimizationOptionsKit() : this (IntPtr.Zero, false)
  {
    IntPtr ret = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_ShellOptimizationOptionsKit_0();
    // rebind attaches the newly created native kit with ownership before the pending-error check,
    // so the wrapper still owns it if an exception is thrown next.
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public ShellOptimizationOptionsKit(ShellOptimizationOptionsKit in_kit) : this (IntPtr.Zero, false)
  {
    // A null source leaves the kit with a zero handle and no native object instead of a copy.
    if (in_kit == null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_ShellOptimizationOptionsKit_1(Object.getCPtr(in_kit, false));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override HPS.Type ObjectType() {
    HPS.Type tmp = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  /// <summary>
  /// Consume and Set pass this kit and in_kit to separate native entry points, and the managed
  /// ownership flags of both instances are left as they are.
  /// </summary>
  public void Consume(ShellOptimizationOptionsKit in_kit)
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_Consume(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Set(ShellOptimizationOptionsKit in_kit)
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_Set(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Show(out ShellOptimizationOptionsKit out_kit )
  {
    // A fresh owned kit is created as the target for the native Show to fill, so out_kit is a new
    // instance and never this one.
    out_kit = new ShellOptimizationOptionsKit();
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_Show(cptr, Object.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
// If the type reported by Type() differs from this class's ObjectType(), the filled kit is
// replaced by the object that castObject returns for it.
if( out_kit.Type() != out_kit.ObjectType() ) out_kit = (ShellOptimizationOptionsKit)HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool tmp = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public override bool Equals(object obj) {
    if( obj == null )
      return false;
    ShellOptimizationOptionsKit p = obj as ShellOptimizationOptionsKit;
    if( (System.Object)p == null ) 
      return false;
    return Equals(p);
  }

  public static bool operator == (ShellOptimizationOptionsKit a, ShellOptimizationOptionsKit b)
  {
    // The same reference, including two nulls, is equal. Exactly one null is unequal. Otherwise
    // the native comparison decides.
    if( System.Object.ReferenceEquals(a, b) )
      return true;
    if( (object)a == null || (object)b == null )
      return false;
    return a.Equals(b);
  }

  public static bool operator != (ShellOptimizationOptionsKit a, ShellOptimizationOptionsKit b)
  {
    return !(a == b);
  }

  public override int GetHashCode()
  {
    // The hash starts from ObjectType() and is scrambled with shifts, xors and one multiply that
    // wraps in unchecked arithmetic. For example, a value that hashes to 0 becomes 61 after the
    // first step and 61 + 488 = 549 after the second.
    int a = ObjectType().GetHashCode();
    a = (a ^ 61) ^ (a >> 16);
    a = a + (a << 3);
    a = a ^ (a >> 4);
    a = a * 0x27d4eb2d;
    a = a ^ (a >> 15);

    return a;
  }

  public bool Equals(ShellOptimizationOptionsKit in_kit)
  {
    bool tmp = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  /// <summary>
  /// The pointer from the native default is wrapped with ownership, so disposing the returned kit
  /// deletes that native object.
  /// </summary>
  public static ShellOptimizationOptionsKit GetDefault()
  {
    ShellOptimizationOptionsKit tmp = new ShellOptimizationOptionsKit(HPS_pinvoke.HPS_ShellOptimizationOptionsKit_GetDefault(), true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  /// <summary>
  /// Each setter stores one value in the native kit and returns this, so calls chain, for example
  /// new ShellOptimizationOptionsKit().SetNormalTolerance(1f).SetOrphanElimination(true).
  /// </summary>
  public ShellOptimizationOptionsKit SetNormalTolerance(float in_normal_tolerance)
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_SetNormalTolerance(cptr, in_normal_tolerance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellOptimizationOptionsKit SetTolerance(float in_tolerance, Shell.ToleranceUnits in_tolerance_units)
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_SetTolerance(cptr, in_tolerance, in_tolerance_units);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellOptimizationOptionsKit SetOrphanElimination(bool in_orphan_elimination)
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_SetOrphanElimination(cptr, in_orphan_elimination);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellOptimizationOptionsKit SetHandednessOptimization(Shell.HandednessOptimization in_handedness_option)
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_SetHandednessOptimization(cptr, in_handedness_option);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// The Unset methods clear one setting on the native side and also return this for chaining.
  /// </summary>
  public ShellOptimizationOptionsKit UnsetNormalTolerance()
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_UnsetNormalTolerance(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellOptimizationOptionsKit UnsetTolerance()
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_UnsetTolerance(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellOptimizationOptionsKit UnsetOrphanElimination()
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_UnsetOrphanElimination(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellOptimizationOptionsKit UnsetHandednessOptimization()
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_UnsetHandednessOptimization(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellOptimizationOptionsKit UnsetEverything()
  {
    HPS_pinvoke.HPS_ShellOptimizationOptionsKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// The native call fills the out value, and the returned flag is that call's result passed
  /// through unchanged.
  /// </summary>
  public bool ShowNormalTolerance(out float out_normal_tolerance)
  {
    bool tmp = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_ShowNormalTolerance(cptr, out out_normal_tolerance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public bool ShowTolerance(out float out_tolerance, out Shell.ToleranceUnits out_tolerance_units)
  {
    bool tmp = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_ShowTolerance(cptr, out out_tolerance, out out_tolerance_units);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public bool ShowOrphanElimination(out bool out_orphan_elimination)
  {
    bool tmp = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_ShowOrphanElimination(cptr, out out_orphan_elimination);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public bool ShowHandednessOptimization(out Shell.HandednessOptimization out_handedness_option)
  {
    bool tmp = HPS_pinvoke.HPS_ShellOptimizationOptionsKit_ShowHandednessOptimization(cptr, out out_handedness_option);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

}

}
