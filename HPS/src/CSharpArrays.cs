/*
 * Wraps native engine arrays for managed code. Each one-level class hands
 * InternalHPSBlittableArray a handle and an ownership flag, and supplies three overrides that call
 * the native delete, count and copy-out entry points for its element type. Copy-out pins a managed
 * buffer and lets native code write into it directly, so each element type must share its memory
 * layout with the native one. The two two-level classes manage their handles themselves. One
 * constructor builds and owns a native array of arrays from a jagged managed array, the other
 * adopts an existing handle, Dispose frees only owned memory, and ShowArray reads the outer and
 * inner sizes before copying each row.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>
    /// Exposes a native list of KeyboardCode values; the three overrides below are the only places
    /// this class calls native code, each passing the handle to its matching KeyboardCodeArray
    /// entry point.
    /// </summary>
    internal class KeyboardCodeArray : InternalHPSBlittableArray<KeyboardCode>
    {
        /// <summary>
        /// cPtr is the native handle and ownMem says whether this wrapper holds the native memory;
        /// both go to the base constructor unchanged.
        /// </summary>
        public KeyboardCodeArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        /// <summary>
        /// Releases the native list behind cptr; this override makes no ownership check of its own.
        /// </summary>
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_KeyboardCodeArray_Delete(cptr);
        }
        /// <summary>
        /// Asks the native side for the element count on every call; nothing is cached here.
        /// </summary>
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_KeyboardCodeArray_Count(cptr);
        }
        /// <summary>
        /// Only a raw pointer reaches native code, with no length, so the native side cannot check
        /// the buffer: out_array must already hold at least as many elements as ShowArrayCount
        /// returns.
        /// </summary>
        protected override void ShowArray(HandleRef cptr, KeyboardCode[] out_array)
        {
            unsafe
            {
                // fixed pins out_array so the garbage collector cannot move it while native code
                // writes through the pointer, which is valid only inside this block; for a
                // zero-length array the pointer is null.
                fixed (KeyboardCode* a = out_array)
                {
                    HPS_pinvoke.HPS_KeyboardCodeArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Line.SizeUnits values; the enum's underlying type sets how many bytes each element
    /// takes in the pinned buffer.
    /// </summary>
    internal class LineSizeUnitsArray : InternalHPSBlittableArray<Line.SizeUnits>
    {
        public LineSizeUnitsArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_LineSizeUnitsArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_LineSizeUnitsArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Line.SizeUnits[] out_array)
        {
            unsafe
            {
                fixed (Line.SizeUnits* a = out_array)
                {
                    HPS_pinvoke.HPS_LineSizeUnitsArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Touch structs, copied whole, so the managed Touch layout must match the native one
    /// field for field.
    /// </summary>
    internal class TouchArray : InternalHPSBlittableArray<Touch>
    {
        public TouchArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_TouchArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_TouchArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Touch[] out_array)
        {
            unsafe
            {
                fixed (Touch* a = out_array)
                {
                    HPS_pinvoke.HPS_TouchArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Material.Type enum values, copied in one native call per ShowArray.
    /// </summary>
    internal class MaterialTypeArray : InternalHPSBlittableArray<Material.Type>
    {
        public MaterialTypeArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_MaterialTypeArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_MaterialTypeArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Material.Type[] out_array)
        {
            unsafe
            {
                fixed (Material.Type* a = out_array)
                {
                    HPS_pinvoke.HPS_MaterialTypeArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds ObjectPoint values; the buffer handed to ShowArray receives them in native order.
    /// </summary>
    internal class ObjectPointArray : InternalHPSBlittableArray<ObjectPoint>
    {
        public ObjectPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_ObjectPointArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_ObjectPointArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, ObjectPoint[] out_array)
        {
            unsafe
            {
                fixed (ObjectPoint* a = out_array)
                {
                    HPS_pinvoke.HPS_ObjectPointArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds PixelPoint values, written straight into the pinned managed array.
    /// </summary>
    internal class PixelPointArray : InternalHPSBlittableArray<PixelPoint>
    {
        public PixelPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_PixelPointArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_PixelPointArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, PixelPoint[] out_array)
        {
            unsafe
            {
                fixed (PixelPoint* a = out_array)
                {
                    HPS_pinvoke.HPS_PixelPointArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Plane values, read through the same count-then-copy pattern as the other one-level
    /// wrappers.
    /// </summary>
    internal class PlaneArray : InternalHPSBlittableArray<Plane>
    {
        public PlaneArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_PlaneArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_PlaneArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Plane[] out_array)
        {
            unsafe
            {
                fixed (Plane* a = out_array)
                {
                    HPS_pinvoke.HPS_PlaneArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Point values; PointArrayArray further down groups these into rows.
    /// </summary>
    internal class PointArray : InternalHPSBlittableArray<Point>
    {
        public PointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_PointArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_PointArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Point[] out_array)
        {
            unsafe
            {
                fixed (Point* a = out_array)
                {
                    HPS_pinvoke.HPS_PointArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds RGBAColor values, copied as raw structs into the caller's array.
    /// </summary>
    internal class RGBAColorArray : InternalHPSBlittableArray<RGBAColor>
    {
        public RGBAColorArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_RGBAColorArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_RGBAColorArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, RGBAColor[] out_array)
        {
            unsafe
            {
                fixed (RGBAColor* a = out_array)
                {
                    HPS_pinvoke.HPS_RGBAColorArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds RGBColor values; the element size is that of the managed RGBColor struct.
    /// </summary>
    internal class RGBColorArray : InternalHPSBlittableArray<RGBColor>
    {
        public RGBColorArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_RGBColorArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_RGBColorArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, RGBColor[] out_array)
        {
            unsafe
            {
                fixed (RGBColor* a = out_array)
                {
                    HPS_pinvoke.HPS_RGBColorArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Search.Type enum values.
    /// </summary>
    internal class SearchTypeArray : InternalHPSBlittableArray<Search.Type>
    {
        public SearchTypeArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_SearchTypeArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_SearchTypeArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Search.Type[] out_array)
        {
            unsafe
            {
                fixed (Search.Type* a = out_array)
                {
                    HPS_pinvoke.HPS_SearchTypeArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds elements read into UInt64 slots, eight bytes each, in the pinned buffer.
    /// </summary>
    internal class SizeTArray : InternalHPSBlittableArray<UInt64>
    {
        public SizeTArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_SizeTArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_SizeTArray_Count(cptr);
        }
        /// <summary>
        /// Each element is copied as an unsigned 64-bit value, so out_array needs eight bytes per
        /// counted element.
        /// </summary>
        protected override void ShowArray(HandleRef cptr, UInt64[] out_array)
        {
            unsafe
            {
                fixed (UInt64* a = out_array)
                {
                    HPS_pinvoke.HPS_SizeTArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    internal class StyleTypeArray : InternalHPSBlittableArray<Style.Type>
    {
        public StyleTypeArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_StyleTypeArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_StyleTypeArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Style.Type[] out_array)
        {
            unsafe
            {
                fixed (Style.Type* a = out_array)
                {
                    HPS_pinvoke.HPS_StyleTypeArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds UInt32 values, four bytes each in the pinned buffer.
    /// </summary>
    internal class UnsignedIntArray : InternalHPSBlittableArray<UInt32>
    {
        public UnsignedIntArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_UnsignedIntArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_UnsignedIntArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, UInt32[] out_array)
        {
            unsafe
            {
                fixed (UInt32* a = out_array)
                {
                    HPS_pinvoke.HPS_UnsignedIntArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Vector values.
    /// </summary>
    internal class VectorArray : InternalHPSBlittableArray<Vector>
    {
        public VectorArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_VectorArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_VectorArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Vector[] out_array)
        {
            unsafe
            {
                fixed (Vector* a = out_array)
                {
                    HPS_pinvoke.HPS_VectorArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds DVector values, with the managed DVector layout setting the stride of the copy.
    /// </summary>
    internal class DVectorArray : InternalHPSBlittableArray<DVector>
    {
        public DVectorArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_DVectorArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_DVectorArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, DVector[] out_array)
        {
            unsafe
            {
                fixed (DVector* a = out_array)
                {
                    HPS_pinvoke.HPS_DVectorArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds WindowPoint values.
    /// </summary>
    internal class WindowPointArray : InternalHPSBlittableArray<WindowPoint>
    {
        public WindowPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_WindowPointArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_WindowPointArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, WindowPoint[] out_array)
        {
            unsafe
            {
                fixed (WindowPoint* a = out_array)
                {
                    HPS_pinvoke.HPS_WindowPointArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds WorldPoint values.
    /// </summary>
    internal class WorldPointArray : InternalHPSBlittableArray<WorldPoint>
    {
        public WorldPointArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_WorldPointArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_WorldPointArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, WorldPoint[] out_array)
        {
            unsafe
            {
                fixed (WorldPoint* a = out_array)
                {
                    HPS_pinvoke.HPS_WorldPointArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Shell.Relation enum values.
    /// </summary>
    internal class ShellRelationArray : InternalHPSBlittableArray<Shell.Relation>
    {
        public ShellRelationArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_ShellRelationArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_ShellRelationArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Shell.Relation[] out_array)
        {
            unsafe
            {
                fixed (Shell.Relation* a = out_array)
                {
                    HPS_pinvoke.HPS_ShellRelationArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Text.MarginUnits enum values.
    /// </summary>
    internal class TextMarginUnitsArray : InternalHPSBlittableArray<Text.MarginUnits>
    {
        public TextMarginUnitsArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_TextMarginUnitsArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_TextMarginUnitsArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Text.MarginUnits[] out_array)
        {
            unsafe
            {
                fixed (Text.MarginUnits* a = out_array)
                {
                    HPS_pinvoke.HPS_TextMarginUnitsArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Drawing.ClipSpace enum values.
    /// </summary>
    internal class ClipSpaceArray : InternalHPSBlittableArray<Drawing.ClipSpace>
    {
        public ClipSpaceArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_ClipSpaceArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_ClipSpaceArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Drawing.ClipSpace[] out_array)
        {
            unsafe
            {
                fixed (Drawing.ClipSpace* a = out_array)
                {
                    HPS_pinvoke.HPS_ClipSpaceArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Drawing.ClipOperation enum values.
    /// </summary>
    internal class ClipOperationArray : InternalHPSBlittableArray<Drawing.ClipOperation>
    {
        public ClipOperationArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_ClipOperationArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_ClipOperationArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Drawing.ClipOperation[] out_array)
        {
            unsafe
            {
                fixed (Drawing.ClipOperation* a = out_array)
                {
                    HPS_pinvoke.HPS_ClipOperationArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Line.CoordinateSpace enum values.
    /// </summary>
    internal class LineCoordinateSpaceArray : InternalHPSBlittableArray<Line.CoordinateSpace>
    {
        public LineCoordinateSpaceArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_LineCoordinateSpaceArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_LineCoordinateSpaceArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Line.CoordinateSpace[] out_array)
        {
            unsafe
            {
                fixed (Line.CoordinateSpace* a = out_array)
                {
                    HPS_pinvoke.HPS_LineCoordinateSpaceArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    /// <summary>
    /// Holds Drawing.Overlay enum values; like every wrapper above, it only deletes, counts and
    /// copies out.
    /// </summary>
    internal class DrawingOverlayArray : InternalHPSBlittableArray<Drawing.Overlay>
    {
        public DrawingOverlayArray(IntPtr cPtr, bool ownMem) : base(cPtr, ownMem) { }
        protected override void DeleteArray(HandleRef cptr)
        {
            HPS_pinvoke.HPS_DrawingOverlayArray_Delete(cptr);
        }
        protected override int ShowArrayCount(HandleRef cptr)
        {
            return HPS_pinvoke.HPS_DrawingOverlayArray_Count(cptr);
        }
        protected override void ShowArray(HandleRef cptr, Drawing.Overlay[] out_array)
        {
            unsafe
            {
                fixed (Drawing.Overlay* a = out_array)
                {
                    HPS_pinvoke.HPS_DrawingOverlayArray_ShowArray(cptr, (IntPtr)a);
                }
            }
        }
    }

    // 2-level array for blittable types
    internal class ByteArrayArray
         : IDisposable
    {
        /// <summary>
        /// HandleRef keeps this wrapper reachable for the length of each native call that receives
        /// it; it holds a zero handle after Dispose.
        /// </summary>
        private HandleRef cptr;
        /// <summary>
        /// True only when this wrapper must delete the native array: set by the copying
        /// constructor, taken from the caller for adopted handles, cleared once deleted.
        /// </summary>
        private bool cMemOwn;

        /// <summary>
        /// Creates a native outer array sized to x, then sets one row per element. For x =
        /// {{1,2,3},{}}, the outer size is 2, row 0 gets length 3 and row 1 gets length 0 with a
        /// null pointer. A null x or a null row throws NullReferenceException.
        /// </summary>
        public ByteArrayArray(byte[][] x)
        {
            IntPtr created = HPS_pinvoke.HPS_ByteArrayArray_Create((ulong)x.Length);
            cptr = new HandleRef(this, created);
            // Handle and ownership are set before any row is filled, so if a Set call throws, the
            // object already owns the native array and Dispose or the finalizer deletes it.
            cMemOwn = true;
            // i is long but never exceeds x.Length, an int, so the ulong casts below never see a
            // negative value.
            long i = 0;
            while( i < x.Length )
            {
                unsafe
                {
                    // The row buffer is pinned only for the duration of its Set call; the pointer
                    // is not valid afterwards.
                    fixed (byte* a = x[i])
                    {
                HPS_pinvoke.HPS_ByteArrayArray_Set(cptr, (ulong)i, (ulong)x[i].Length, (IntPtr)a);
                    }
                }
                ++i;
            }
        }
        /// <summary>
        /// Adopts an existing native handle; with ownMem false, Dispose only drops the handle and
        /// never deletes.
        /// </summary>
        public ByteArrayArray(IntPtr cPtr, bool ownMem)
        {
            cptr = new HandleRef(this, cPtr);
            cMemOwn = ownMem;
        }
        /// <summary>
        /// Runs Dispose if it was never called, so owned native memory is released when the wrapper
        /// is collected.
        /// </summary>
        ~ByteArrayArray()
        {
            Dispose();
        }
        /// <summary>
        /// A second call does nothing beyond suppressing finalization again, because the first call
        /// zeroes the handle.
        /// </summary>
        public virtual void Dispose()
        {
            lock(this)
            {
                // A zero handle means the wrapper was already disposed or was given no native
                // array.
                if (cptr.Handle != IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // Ownership is cleared right after deletion so the native array is never
                        // deleted twice.
                        HPS_pinvoke.HPS_ByteArrayArray_Delete(cptr);
                        cMemOwn = false;
                    }
                    // The handle is dropped whether or not it was owned, so the wrapper stops
                    // referring to native memory after Dispose.
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                // Called on every path, including when the handle was already zero, so the
                // finalizer never runs after an explicit Dispose.
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Gives other native calls the handle without transferring ownership; after Dispose it
        /// returns a zero handle.
        /// </summary>
        internal HandleRef getCPtr()
        {
            return cptr;
        }
        /// <summary>
        /// Copies every row into a new jagged array. If the native side reports 2 rows of sizes 4
        /// and 0, out_array becomes byte[2][] with rows of length 4 and 0, and the empty row is
        /// filled through a null pointer.
        /// </summary>
        public void ShowArray(out byte[][] out_array)
        {
            ulong nOuter = HPS_pinvoke.HPS_ByteArrayArray_ShowSizeOuter(cptr);
            out_array = new byte[nOuter][];
            for (ulong io = 0; io < nOuter; ++io)
            {
                // Each row's size is read before its buffer is allocated, so every buffer exactly
                // fits the native copy for that row.
                ulong nInner = HPS_pinvoke.HPS_ByteArrayArray_ShowSizeInner(cptr, io);
                out_array[io] = new byte[nInner];
                unsafe
                {
                    fixed (byte* a = out_array[io])
                    {
                        HPS_pinvoke.HPS_ByteArrayArray_ShowArray(cptr, io, (IntPtr)a);
                    }
                }
            }
        }
    }

    // 2-level array for blittable types
    internal class PointArrayArray
         : IDisposable
    {
        /// <summary>
        /// Native handle for the array of Point rows; zeroed by Dispose.
        /// </summary>
        private HandleRef cptr;
        /// <summary>
        /// Whether Dispose must delete the native rows; false for adopted handles and after
        /// deletion.
        /// </summary>
        private bool cMemOwn;

        /// <summary>
        /// Mirrors the byte version with Point rows. For x = {{p0,p1},{p2}}, the outer size is 2,
        /// row 0 is set with 2 points and row 1 with 1. A null x or a null row throws
        /// NullReferenceException.
        /// </summary>
        public PointArrayArray(Point[][] x)
        {
            IntPtr created = HPS_pinvoke.HPS_PointArrayArray_Create((ulong)x.Length);
            cptr = new HandleRef(this, created);
            // Ownership is claimed before rows are set, so a failing Set still leaves the native
            // array to be freed.
            cMemOwn = true;
            long i = 0;
            while( i < x.Length )
            {
                unsafe
                {
                    // Each Point row stays pinned only while its Set call runs.
                    fixed (Point* a = x[i])
                    {
                HPS_pinvoke.HPS_PointArrayArray_Set(cptr, (ulong)i, (ulong)x[i].Length, (IntPtr)a);
                    }
                }
                ++i;
            }
        }
        /// <summary>
        /// Wraps a handle made elsewhere; ownMem decides whether Dispose deletes it.
        /// </summary>
        public PointArrayArray(IntPtr cPtr, bool ownMem)
        {
            cptr = new HandleRef(this, cPtr);
            cMemOwn = ownMem;
        }
        /// <summary>
        /// Falls back to Dispose when the owner never disposed the wrapper.
        /// </summary>
        ~PointArrayArray()
        {
            Dispose();
        }
        /// <summary>
        /// Deletes only owned rows, then zeroes the handle, so later calls skip the delete.
        /// </summary>
        public virtual void Dispose()
        {
            lock(this)
            {
                if (cptr.Handle != IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // Cleared right after the native delete so a repeated Dispose cannot free
                        // the rows again.
                        HPS_pinvoke.HPS_PointArrayArray_Delete(cptr);
                        cMemOwn = false;
                    }
                    cptr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
            }
        }
        /// <summary>
        /// Returns the current handle without handing over ownership; zero once disposed.
        /// </summary>
        internal HandleRef getCPtr()
        {
            return cptr;
        }
        /// <summary>
        /// Reads the outer count, then for each row its point count, allocates Point[n] and has
        /// native code fill it. Outer size 3 with inner sizes 1, 0 and 5 yields rows of length 1, 0
        /// and 5.
        /// </summary>
        public void ShowArray(out Point[][] out_array)
        {
            ulong nOuter = HPS_pinvoke.HPS_PointArrayArray_ShowSizeOuter(cptr);
            out_array = new Point[nOuter][];
            for (ulong io = 0; io < nOuter; ++io)
            {
                // Sizing each row from the native count keeps the unchecked copy below within the
                // buffer.
                ulong nInner = HPS_pinvoke.HPS_PointArrayArray_ShowSizeInner(cptr, io);
                out_array[io] = new Point[nInner];
                unsafe
                {
                    fixed (Point* a = out_array[io])
                    {
                        HPS_pinvoke.HPS_PointArrayArray_ShowArray(cptr, io, (IntPtr)a);
                    }
                }
            }
        }
    }
}
