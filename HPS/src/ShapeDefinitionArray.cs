/*
 * Binds ShapeDefinition arrays to their native entry points: it reads native ShapeDefinition
 * arrays into new owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class ShapeDefinitionArray : InternalHPSArray<ShapeDefinition>
    {
        public ShapeDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_ShapeDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_ShapeDefinitionArray_Count(cptr); }

        protected override IntPtr GetHandle(ShapeDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_ShapeDefinitionArray_ShowArray(cptr, out_array); }
    }
}
