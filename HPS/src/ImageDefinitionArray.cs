/*
 * Binds ImageDefinition arrays to their native entry points: it reads native ImageDefinition
 * arrays into new owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ImageDefinitionArray : InternalHPSArray<ImageDefinition>
    {
        public ImageDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ImageDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ImageDefinitionArray_Count(cptr); }

        protected override IntPtr GetHandle(ImageDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ImageDefinitionArray_ShowArray(cptr, out_array); }
    }
}
