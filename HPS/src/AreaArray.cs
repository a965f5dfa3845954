/*
 * Adapts a native array of Area objects to the generic InternalHPSArray base: each override
 * forwards deletion, counting or copying-out to its matching native call, and Area items are
 * reduced to raw handles.
 */
using System;
using System.Runtime.InteropServices;
using HPS;
using OOC;

namespace HPS {
class AreaArray :
InternalHPSArray<Area>
{
 public AreaArray(global::System.IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) {
 }

 protected override void DeleteArray( global::System.Runtime.InteropServices.HandleRef cptr ) {
  HPS_pinvoke_hps_sprk_ooc.HPS_AreaArray_Delete(cptr);
 }

 protected override int ShowArrayCount( global::System.Runtime.InteropServices.HandleRef cptr ) {
  return HPS_pinvoke_hps_sprk_ooc.HPS_AreaArray_Count(cptr);
 }

 protected override System.IntPtr GetHandle( Area item ) {
  return Area.getCPtr(item, false).Handle;
 }

 protected override void ShowArray( HandleRef cptr, System.IntPtr[] out_array) {
  HPS_pinvoke_hps_sprk_ooc.HPS_AreaArray_ShowArray(cptr, out_array);
 }

 /// <summary>
 /// Builds one handle per element at the same index, so out_array matches in_array's length; a null
 /// in_array throws at the Length read.
 /// </summary>
 public static void ToCptrArray( Area[] in_array, out System.IntPtr[] out_array ) {
  out_array = new System.IntPtr[in_array.Length];
  for (int i = 0; i < in_array.Length; ++i) {
   out_array[i] = Area.getCPtr(in_array[i], false).Handle;
  }
 }
}

}
