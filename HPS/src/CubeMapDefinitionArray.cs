/*
 * Binds CubeMapDefinition arrays to their native entry points: it reads native CubeMapDefinition
 * arrays into new owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>
    /// Each override forwards the handle it is given to the matching HPS_pinvoke entry point for
    /// CubeMapDefinition arrays.
    /// </summary>
    internal class CubeMapDefinitionArray : InternalHPSArray<CubeMapDefinition>
    {
        /// <summary>
        /// The pointer and ownership flag pass to the base unchanged, and nothing is allocated
        /// here.
        /// </summary>
        public CubeMapDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_CubeMapDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_CubeMapDefinitionArray_Count(cptr); }

        /// <summary>
        /// Reads the item's handle through HPS.Object.getCPtr with false, as
        /// ConditionalExpressionArray does.
        /// </summary>
        protected override IntPtr GetHandle(CubeMapDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        /// <summary>
        /// The native call writes element handles into the caller-supplied out_array instead of
        /// allocating a new one.
        /// </summary>
        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_CubeMapDefinitionArray_ShowArray(cptr, out_array); }
    }
}
