/*
 * Binds NamedStyleDefinition arrays to their native entry points: it reads native
 * NamedStyleDefinition arrays into new owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>
    /// Supplies the native hooks that the generic InternalHPSArray base needs for
    /// NamedStyleDefinition items: deleting the native array, counting its entries, copying its
    /// element pointers into a managed IntPtr array, and taking an item's raw handle.
    /// </summary>
    internal class NamedStyleDefinitionArray : InternalHPSArray<NamedStyleDefinition>
    {
        public NamedStyleDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_NamedStyleDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_NamedStyleDefinitionArray_Count(cptr); }

        protected override IntPtr GetHandle(NamedStyleDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        /// <summary>
        /// The native call writes into out_array, so the caller passes an array it already
        /// allocated.
        /// </summary>
        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_NamedStyleDefinitionArray_ShowArray(cptr, out_array); }
    }
}
