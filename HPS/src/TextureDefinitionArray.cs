/*
 * Binds TextureDefinition arrays to their native entry points: it reads native TextureDefinition
 * arrays into new owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>
    /// Supplies the native delete, count, pointer-extraction and fill calls through which the
    /// InternalHPSArray base class handles a native array of TextureDefinition objects.
    /// </summary>
    internal class TextureDefinitionArray : InternalHPSArray<TextureDefinition>
    {
        public TextureDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_TextureDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_TextureDefinitionArray_Count(cptr); }

        /// <summary>
        /// Passing false leaves ownership with the item's own wrapper, so reading the handle never
        /// transfers responsibility for deleting the native object.
        /// </summary>
        protected override IntPtr GetHandle(TextureDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_TextureDefinitionArray_ShowArray(cptr, out_array); }
    }
}
