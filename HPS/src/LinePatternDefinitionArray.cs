/*
 * Connects the generic handle-array base to the native line pattern definition array calls. Each
 * override forwards one operation to its own pinvoke entry point. GetHandle and ToCptrArray go the
 * other way and reduce managed definitions to raw native pointers.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class LinePatternDefinitionArray : InternalHPSArray<LinePatternDefinition>
    {
        public LinePatternDefinitionArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem)
        {}

        protected override void DeleteArray(HandleRef cptr)
        { HPS_pinvoke.HPS_LinePatternDefinitionArray_Delete(cptr);}

        protected override int ShowArrayCount(HandleRef cptr)
        { return HPS_pinvoke.HPS_LinePatternDefinitionArray_Count(cptr); }

        protected override IntPtr GetHandle(LinePatternDefinition item)
        { return HPS.Object.getCPtr(item, false).Handle; }

        /// <summary>
        /// Writes native elements into an array the caller already allocated; nothing is sized
        /// here.
        /// </summary>
        protected override void ShowArray(HandleRef cptr, IntPtr[] out_array)
        { HPS_pinvoke.HPS_LinePatternDefinitionArray_ShowArray(cptr, out_array); }

        /// <summary>
        /// The output keeps the order and length of the input, so three definitions yield three
        /// handles at indices 0 to 2, and an empty input yields an empty array.
        /// </summary>
        public static void ToCptrArray(LinePatternDefinition[] in_array, out IntPtr[] out_array)
        {
            out_array = new IntPtr[in_array.Length];
            for (var i = 0; i < in_array.Length; i++) 
            { 
                out_array[i] = HPS.Object.getCPtr(in_array[i], false).Handle;
            }
        }
    }
}
