/*
 * Wraps a native handle to an array of screen-range points the same way, passing deletion, count
 * and a bulk copy that writes directly into managed memory.
 */
using System.Runtime.InteropServices;

namespace HPS {
    internal class ScreenRangePointArray : InternalHPSBlittableArray<ScreenRangePoint> {
        public ScreenRangePointArray(System.IntPtr cPtr, bool ownMem)
            : base(cPtr, ownMem) {
        }

		protected override void DeleteArray(HandleRef cptr) {
			HPS_pinvoke.HPS_ScreenRangePointArray_Delete(cptr);
		}

		protected override int ShowArrayCount(HandleRef cptr) {
			return HPS_pinvoke.HPS_ScreenRangePointArray_Count(cptr);
		}
		
		protected override void ShowArray(HandleRef cptr, ScreenRangePoint[] out_array) {
			unsafe
			{
				// The array stays pinned only until the native copy returns, so the pointer is
				// valid only inside this block.
				fixed (ScreenRangePoint* points = out_array)
					HPS_pinvoke.HPS_ScreenRangePointArray_ShowArray(cptr, (System.IntPtr)points);
			}
		}
    }
}
