/*
 * Keeps the options for relating points to a shell in a native object: a tolerance, the relation
 * test, a tree context and whether nearest faces are calculated. Each method calls its HPS_pinvoke
 * counterpart and then rethrows any error the call left in HPSPendingException. Setters and Unset
 * methods return this for chaining. Show methods write the stored value out along with the native
 * result flag. An instance owns its native object when it was created through a public constructor
 * or GetDefault, and Dispose deletes that object once.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
public class ShellRelationOptionsKit : Kit
{
/// <summary>
/// This is the internal entry for wrapping a native pointer. When cMemoryOwn is true, Dispose
/// deletes the pointer.
/// </summary>
internal ShellRelationOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
HPS_pinvoke.HPS_ShellRelationOptionsKit_delete(cptr);
}
 
/// <summary>
/// Collection falls back to Dispose, which deletes the native object only when this instance owns
/// it.
/// </summary>
~ShellRelationOptionsKit()
{
  Dispose();
}
 
public override void Dispose()
{
  lock(this)
  {
    if (cptr.Handle != IntPtr.Zero)
    {
      if (cMemOwn)
      {
        // Clearing the flag before deleteCptr means a later Dispose skips the delete. The handle
        // is then zeroed either way.
        cMemOwn = false;
        deleteCptr();
      }
      cptr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
}
 public ShellRelationOptionsKit() : this (IntPtr.Zero, false)
  {
    IntPtr ret = HPS_pinvoke.HPS_ShellRelationOptionsKit_ShellRelationOptionsKit_0();
    // The new native kit is bound with ownership before the error check, so the wrapper holds it
    // even if an exception follows.
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public ShellRelationOptionsKit(ShellRelationOptionsKit in_kit) : this (IntPtr.Zero, false)
  {
    // A null source yields a wrapper with a zero handle rather than a copy.
    if (in_kit == null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_ShellRelationOptionsKit_ShellRelationOptionsKit_1(Object.getCPtr(in_kit, false));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override HPS.Type ObjectType() {
    HPS.Type tmp = HPS_pinvoke.HPS_ShellRelationOptionsKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public static ShellRelationOptionsKit GetDefault()
  {
    // GetDefault returns a new wrapper that owns the native pointer it receives.
    ShellRelationOptionsKit tmp = new ShellRelationOptionsKit(HPS_pinvoke.HPS_ShellRelationOptionsKit_GetDefault(), true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public void Consume(ShellRelationOptionsKit in_kit)
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_Consume(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Set(ShellRelationOptionsKit in_kit)
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_Set(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Show(out ShellRelationOptionsKit out_kit )
  {
    // Show fills a freshly created kit rather than this one. If the types differ after the call,
    // the castObject result is used in its place.
    out_kit = new ShellRelationOptionsKit();
    HPS_pinvoke.HPS_ShellRelationOptionsKit_Show(cptr, Object.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
if( out_kit.Type() != out_kit.ObjectType() ) out_kit = (ShellRelationOptionsKit)HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool tmp = HPS_pinvoke.HPS_ShellRelationOptionsKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public override bool Equals(object obj) {
    if( obj == null )
      return false;
    ShellRelationOptionsKit p = obj as ShellRelationOptionsKit;
    if( (System.Object)p == null ) 
      return false;
    return Equals(p);
  }

  public static bool operator == (ShellRelationOptionsKit a, ShellRelationOptionsKit b)
  {
    // Reference equality, including two nulls, short-circuits before any native call. A null on
    // only one side makes the kits unequal.
    if( System.Object.ReferenceEquals(a, b) )
      return true;
    if( (object)a == null || (object)b == null )
      return false;
    return a.Equals(b);
  }

  public static bool operator != (ShellRelationOptionsKit a, ShellRelationOptionsKit b)
  {
    return !(a == b);
  }

  public override int GetHashCode()
  {
    // The hash comes only from ObjectType(), mixed through shifts, xors and a multiply that wraps
    // in unchecked arithmetic.
    int a = ObjectType().GetHashCode();
    a = (a ^ 61) ^ (a >> 16);
    a = a + (a << 3);
    a = a ^ (a >> 4);
    a = a * 0x27d4eb2d;
    a = a ^ (a >> 15);

    return a;
  }

  public bool Equals(ShellRelationOptionsKit in_kit)
  {
    bool tmp = HPS_pinvoke.HPS_ShellRelationOptionsKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  /// <summary>
  /// The relation tolerance is a single float with no units argument, unlike the tolerance in
  /// ShellOptimizationOptionsKit.
  /// </summary>
  public ShellRelationOptionsKit SetTolerance(float in_tolerance)
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_SetTolerance(cptr, in_tolerance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Selects the Shell.RelationTest to store, passing the value as given.
  /// </summary>
  public ShellRelationOptionsKit SetTest(Shell.RelationTest in_test)
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_SetTest(cptr, in_test);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Only the native pointer of in_tree_context is passed, so this kit keeps no managed reference
  /// to the TreeContext instance.
  /// </summary>
  public ShellRelationOptionsKit SetTreeContext(TreeContext in_tree_context)
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_SetTreeContext(cptr, Object.getCPtr(in_tree_context, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Turns nearest-face calculation on or off in the stored options.
  /// </summary>
  public ShellRelationOptionsKit SetNearestFaceCalculation(bool in_state)
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_SetNearestFaceCalculation(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellRelationOptionsKit UnsetTolerance()
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_UnsetTolerance(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellRelationOptionsKit UnsetTest()
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_UnsetTest(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellRelationOptionsKit UnsetTreeContext()
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_UnsetTreeContext(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public ShellRelationOptionsKit UnsetNearestFaceCalculation()
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_UnsetNearestFaceCalculation(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Clears all stored options in one native call.
  /// </summary>
  public ShellRelationOptionsKit UnsetEverything()
  {
    HPS_pinvoke.HPS_ShellRelationOptionsKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public bool ShowTolerance(out float out_tolerance)
  {
    bool tmp = HPS_pinvoke.HPS_ShellRelationOptionsKit_ShowTolerance(cptr, out out_tolerance);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public bool ShowTest(out Shell.RelationTest out_test)
  {
    bool tmp = HPS_pinvoke.HPS_ShellRelationOptionsKit_ShowTest(cptr, out out_test);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public bool ShowTreeContext(out TreeContext out_tree_context)
  {
// A new TreeContext is created as the target for the native call to fill. It is then replaced by
// the castObject result if its Type() differs from its ObjectType().
out_tree_context = new TreeContext();
    bool tmp = HPS_pinvoke.HPS_ShellRelationOptionsKit_ShowTreeContext(cptr, Object.getCPtr(out_tree_context, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
if( out_tree_context.Type() != out_tree_context.ObjectType() ) out_tree_context = (TreeContext)HPSInternalTypeCast.castObject(out_tree_context);
    return tmp;
  }

  public bool ShowNearestFaceCalculation(out bool out_state)
  {
    // The returned flag is the native result, and out_state holds the setting as the native call
    // wrote it.
    bool tmp = HPS_pinvoke.HPS_ShellRelationOptionsKit_ShowNearestFaceCalculation(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

}

}
