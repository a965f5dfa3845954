/*
 * Exposes the output of a shell relation computation, held in a native object: relations, nearest
 * faces and distances. Each query gets a temporary native array pointer from the native side and
 * hands it to an owning array wrapper. The wrapper writes a managed out array through ShowArray
 * and is then disposed. Lifetime, comparison and hashing follow the same handle-ownership pattern
 * as the option kits, and every native call is followed by a check of HPSPendingException.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
public class ShellRelationResultsKit : Kit
{
/// <summary>
/// Wraps a native results pointer. When ownership is true, Dispose deletes it.
/// </summary>
internal ShellRelationResultsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
HPS_pinvoke.HPS_ShellRelationResultsKit_delete(cptr);
}
 
~ShellRelationResultsKit()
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
        // Ownership is dropped before the delete, so any later Dispose skips it.
        cMemOwn = false;
        deleteCptr();
      }
      cptr = new HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
    base.Dispose();
  }
}
 public ShellRelationResultsKit() : this (IntPtr.Zero, false)
  {
    IntPtr ret = HPS_pinvoke.HPS_ShellRelationResultsKit_ShellRelationResultsKit_0();
    // Ownership of the newly created native kit is taken before the pending-error check.
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public ShellRelationResultsKit(ShellRelationResultsKit in_kit) : this (IntPtr.Zero, false)
  {
    if (in_kit == null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_ShellRelationResultsKit_ShellRelationResultsKit_1(Object.getCPtr(in_kit, false));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override HPS.Type ObjectType() {
    HPS.Type tmp = HPS_pinvoke.HPS_ShellRelationResultsKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public void Consume(ShellRelationResultsKit in_kit)
  {
    HPS_pinvoke.HPS_ShellRelationResultsKit_Consume(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Set(ShellRelationResultsKit in_kit)
  {
    HPS_pinvoke.HPS_ShellRelationResultsKit_Set(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Show(out ShellRelationResultsKit out_kit )
  {
    // The out kit is a new owned instance that the native Show fills. castObject replaces it when
    // Type() and ObjectType() disagree.
    out_kit = new ShellRelationResultsKit();
    HPS_pinvoke.HPS_ShellRelationResultsKit_Show(cptr, Object.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
if( out_kit.Type() != out_kit.ObjectType() ) out_kit = (ShellRelationResultsKit)HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool tmp = HPS_pinvoke.HPS_ShellRelationResultsKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public override bool Equals(object obj) {
    if( obj == null )
      return false;
    ShellRelationResultsKit p = obj as ShellRelationResultsKit;
    if( (System.Object)p == null ) 
      return false;
    return Equals(p);
  }

  public static bool operator == (ShellRelationResultsKit a, ShellRelationResultsKit b)
  {
    if( System.Object.ReferenceEquals(a, b) )
      return true;
    if( (object)a == null || (object)b == null )
      return false;
    return a.Equals(b);
  }

  public static bool operator != (ShellRelationResultsKit a, ShellRelationResultsKit b)
  {
    return !(a == b);
  }

  public override int GetHashCode()
  {
    // The hash mixes ObjectType() through shifts, xors and a wrapping multiply.
    int a = ObjectType().GetHashCode();
    a = (a ^ 61) ^ (a >> 16);
    a = a + (a << 3);
    a = a ^ (a >> 4);
    a = a * 0x27d4eb2d;
    a = a ^ (a >> 15);

    return a;
  }

  /// <summary>
  /// Typed equality is decided entirely by the native comparison of the two results kits.
  /// </summary>
  public bool Equals(ShellRelationResultsKit in_kit)
  {
    bool tmp = HPS_pinvoke.HPS_ShellRelationResultsKit_Equals(cptr, Object.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return tmp;
  }

  public bool ShowRelations(out Shell.Relation[] out_results)
  {
    // The native call returns both the result flag and a pointer to a native relation array.
    bool __ret_value__;
IntPtr out_results_ptr;
    __ret_value__ = HPS_pinvoke.HPS_ShellRelationResultsKit_ShowRelations(cptr, out out_results_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
// The array wrapper takes ownership of the returned pointer. ShowArray writes out_results before
// Dispose deletes the native array, so the pointer is not used after this method.
ShellRelationArray out_results_array = new ShellRelationArray(out_results_ptr, true);
out_results_array.ShowArray(out out_results);
out_results_array.Dispose();
    return __ret_value__;
  }

  public bool ShowNearestFaces(out ulong[] out_faces)
  {
    bool __ret_value__;
IntPtr out_faces_ptr;
    __ret_value__ = HPS_pinvoke.HPS_ShellRelationResultsKit_ShowNearestFaces(cptr, out out_faces_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
// Face results arrive as a native size array and are exposed as ulong[], using the same wrap,
// write and dispose order as ShowRelations.
SizeTArray out_faces_array = new SizeTArray(out_faces_ptr, true);
out_faces_array.ShowArray(out out_faces);
out_faces_array.Dispose();
    return __ret_value__;
  }

  public bool ShowDistances(out float[] out_distances)
  {
    bool __ret_value__;
IntPtr out_distances_ptr;
    __ret_value__ = HPS_pinvoke.HPS_ShellRelationResultsKit_ShowDistances(cptr, out out_distances_ptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
// Distances follow the same order with a FloatArray: wrap with ownership, write out_distances
// through ShowArray, then dispose.
FloatArray out_distances_array = new FloatArray(out_distances_ptr, true);
out_distances_array.ShowArray(out out_distances);
out_distances_array.Dispose();
    return __ret_value__;
  }

}

}
