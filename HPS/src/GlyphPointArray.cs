/*
 * Connects glyph point arrays to the blittable-array base, copying each point's data instead of
 * passing per-element handles.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class GlyphPointArray : InternalHPSBlittableArray<GlyphPoint>
    {
        public GlyphPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_GlyphPointArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_GlyphPointArray_Count(cptr); }

        /// <summary>
        /// Pinning stops the collector from moving out_array while native code writes GlyphPoint
        /// values into it; the pointer is only valid inside the block.
        /// </summary>
        protected override unsafe void ShowArray(HandleRef cptr, GlyphPoint[] out_array)
        { fixed (GlyphPoint* ptr = out_array) { HPS_pinvoke.HPS_GlyphPointArray_ShowArray(cptr, (IntPtr)ptr); } }
    }
}
