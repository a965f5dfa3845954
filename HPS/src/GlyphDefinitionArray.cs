/*
 * Binds GlyphDefinition arrays to their native entry points: it reads native GlyphDefinition
 * arrays into new owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class GlyphDefinitionArray : InternalHPSArray<GlyphDefinition>
    {
        public GlyphDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_GlyphDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_GlyphDefinitionArray_Count(cptr); }

        protected override IntPtr GetHandle(GlyphDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_GlyphDefinitionArray_ShowArray(cptr, out_array); }
    }
}
