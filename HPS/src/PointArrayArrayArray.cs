/*
 * Wraps a native three-level array of Point values behind a HandleRef. One constructor builds the
 * native object by sizing the outer level, then each middle row, then copying in each pinned inner
 * array. The other adopts an existing pointer with a caller-chosen ownership flag. Dispose, also
 * run by the finalizer, deletes native memory only when owned. ShowArray reads sizes level by
 * level and copies each inner array into a new managed jagged array.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    internal class PointArrayArrayArray : IDisposable
    {
        private HandleRef cptr;
        private bool      cMemOwn;
        public unsafe PointArrayArrayArray(Point[][][] x)
        {
            IntPtr cPtr = HPS_pinvoke.HPS_PointArrayArrayArray_Create((ulong)x.LongLength);
            this.cptr = new HandleRef(this, cPtr);
            this.cMemOwn = true;
            for (long i = 0; i < x.LongLength; i++)
            {
                HPS_pinvoke.HPS_PointArrayArrayArray_Set1(cptr, (ulong)i, (ulong)x[i].LongLength);
                for (long j = 0; j < x[i].LongLength; j++)
                {
                    // Pinning stops the inner array from moving while native code reads it; an
                    // empty inner array yields a null pointer with length zero.
                    fixed (Point* _y = x[i][j])
                    {
                        HPS_pinvoke.HPS_PointArrayArrayArray_Set2(cptr, (ulong)i, (ulong)j, (ulong)x[i][j].LongLength, (IntPtr)_y);
                    }
                }
            }
        }

        /// <summary>
        /// With ownMem false, Dispose never deletes the native object.
        /// </summary>
        public PointArrayArrayArray(IntPtr cPtr, bool ownMem)
        {
            this.cptr    = new HandleRef(this, cPtr);
            this.cMemOwn = ownMem;
        }

        ~PointArrayArrayArray()
        {
            this.Dispose();
        }

        public virtual void Dispose()
        {
            lock (this)
            {
                if (this.cptr.Handle != IntPtr.Zero)
                {
                    if (this.cMemOwn)
                    {
                        HPS_pinvoke.HPS_PointArrayArrayArray_Delete(this.cptr);
                        this.cMemOwn = false;
                    }
                    // Zeroing the handle makes later Dispose calls, including the finalizer's,
                    // skip deletion.
                    this.cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }

        internal HandleRef getCPtr()
        {
            return this.cptr;
        }

        public unsafe void ShowArray(out Point[][][] out_array)
        {
            ulong size_outer1 = HPS_pinvoke.HPS_PointArrayArrayArray_ShowSizeOuter1(this.cptr);
            out_array = new Point[size_outer1][][];
            for (ulong outer1_idx = 0; outer1_idx < size_outer1; outer1_idx++)
            {
                ulong size_outer2 = HPS_pinvoke.HPS_PointArrayArrayArray_ShowSizeOuter2(this.cptr, outer1_idx);
                out_array[outer1_idx] = new Point[size_outer2][];
                for (ulong outer2_idx = 0; outer2_idx < size_outer2; outer2_idx++)
                {
                    ulong size = HPS_pinvoke.HPS_PointArrayArrayArray_ShowSizeInner(this.cptr, outer1_idx, outer2_idx);
                    out_array[outer1_idx][outer2_idx] = new Point[size];
                    // Pinned so native code can write size elements straight into the managed
                    // array.
                    fixed (Point* y = out_array[outer1_idx][outer2_idx])
                    {
                        HPS_pinvoke.HPS_PointArrayArrayArray_ShowArray(this.cptr, outer1_idx, outer2_idx, (IntPtr)y);
                    }
                }
            }
        }
    }
}
