/*
 * Binds WindowKey arrays to their native entry points: it reads native WindowKey arrays into new
 * owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class WindowKeyArray : InternalHPSArray<WindowKey>
    {
        public WindowKeyArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_WindowKeyArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_WindowKeyArray_Count(cptr); }

        protected override IntPtr GetHandle(WindowKey item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_WindowKeyArray_ShowArray(cptr, out_array); }
    }
}
