/*
 * Wraps a native handle to an array of normalized points, passing deletion, the element count and
 * a bulk copy on to native calls; the copy writes straight into a managed array.
 */
using System.Runtime.InteropServices;

namespace HPS {
    internal class NormalizedPointArray : InternalHPSBlittableArray<NormalizedPoint> {
        public NormalizedPointArray(System.IntPtr cPtr, bool ownMem)
            : base(cPtr, ownMem) {
        }

		protected override void DeleteArray(HandleRef cptr) {
			HPS_pinvoke.HPS_NormalizedPointArray_Delete(cptr);
		}

		protected override int ShowArrayCount(HandleRef cptr) {
			return HPS_pinvoke.HPS_NormalizedPointArray_Count(cptr);
		}
		
		protected override void ShowArray(HandleRef cptr, NormalizedPoint[] out_array) {
			unsafe
			{
				// Pinning stops the garbage collector from moving the array while native code
				// writes through the raw pointer.
				fixed (NormalizedPoint* points = out_array)
					HPS_pinvoke.HPS_NormalizedPointArray_ShowArray(cptr, (System.IntPtr)points);
			}
		}
    }
}
