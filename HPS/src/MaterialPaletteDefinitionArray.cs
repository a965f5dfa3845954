/*
 * Binds MaterialPaletteDefinition arrays to their native entry points: it reads native
 * MaterialPaletteDefinition arrays into new owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>
    /// Each override below supplies one native call for the base class; the class keeps no state of
    /// its own.
    /// </summary>
    internal class MaterialPaletteDefinitionArray : InternalHPSArray<MaterialPaletteDefinition>
    {
        /// <summary>
        /// Both the pointer and ownMem go to the base constructor unchanged.
        /// </summary>
        public MaterialPaletteDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_MaterialPaletteDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_MaterialPaletteDefinitionArray_Count(cptr); }

        /// <summary>
        /// Returns the raw native pointer held in item's HandleRef, not the managed wrapper itself.
        /// </summary>
        protected override IntPtr GetHandle(MaterialPaletteDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        /// <summary>
        /// The native call writes into out_array, which the caller supplies; nothing is returned.
        /// </summary>
        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_MaterialPaletteDefinitionArray_ShowArray(cptr, out_array); }
    }
}
