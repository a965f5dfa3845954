/*
 * Adapts a native array of PointCloud objects to InternalHPSArray, forwarding deletion, counting
 * and copying-out to matching native calls and reducing items to raw handles.
 */
using System;
using System.Runtime.InteropServices;
using HPS;
using OOC;

namespace HPS {
class PointCloudArray :
InternalHPSArray<PointCloud>
{
 public PointCloudArray(global::System.IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) {
 }

 protected override void DeleteArray( global::System.Runtime.InteropServices.HandleRef cptr ) {
  HPS_pinvoke_hps_sprk_ooc.HPS_PointCloudArray_Delete(cptr);
 }

 protected override int ShowArrayCount( global::System.Runtime.InteropServices.HandleRef cptr ) {
  return HPS_pinvoke_hps_sprk_ooc.HPS_PointCloudArray_Count(cptr);
 }

 protected override System.IntPtr GetHandle( PointCloud item ) {
  return PointCloud.getCPtr(item, false).Handle;
 }

 /// <summary>
 /// The caller supplies out_array and the native call fills it; nothing is allocated here.
 /// </summary>
 protected override void ShowArray( HandleRef cptr, System.IntPtr[] out_array) {
  HPS_pinvoke_hps_sprk_ooc.HPS_PointCloudArray_ShowArray(cptr, out_array);
 }

 /// <summary>
 /// One handle per element at the same index; an empty input yields an empty array.
 /// </summary>
 public static void ToCptrArray( PointCloud[] in_array, out System.IntPtr[] out_array ) {
  out_array = new System.IntPtr[in_array.Length];
  for (int i = 0; i < in_array.Length; ++i) {
   out_array[i] = PointCloud.getCPtr(in_array[i], false).Handle;
  }
 }
}

}
