/*
 * Wraps a native material palette, a definition that holds a set of material kits. Each public
 * constructor starts as an empty wrapper with no ownership, then hands the pointer from the native
 * constructor to rebind as owned, so Dispose or the finalizer releases it. Set gathers the native
 * pointers of the managed kits into a plain array for one native call. Show receives a native
 * array, copies it into managed kits and frees it. After every native call the code checks for an
 * error the native side left pending and rethrows it here.
 */
using System;


#pragma warning disable 1591 // TYPE: disable warning: missing XML comment for publicly visible type or member
using System.Runtime.InteropServices;



namespace HPS
{


    /// Material Palette Definition
    public class MaterialPaletteDefinition : Definition
    {

        /// <summary>
        /// Stores only the pointer and the ownership flag through the base. The public constructors
        /// pass zero and false here, and bind the real pointer afterwards.
        /// </summary>
        internal MaterialPaletteDefinition(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
        {

        }

        /// <exclude />
        protected internal override void deleteCptr()
        {
            HPS_pinvoke.HPS_MaterialPaletteDefinition_delete(cptr);
        }

        /// <exclude />
        ~MaterialPaletteDefinition()
        {
            Dispose();
        }

        /// <exclude />
        public override void Dispose()
        {
            lock (this)
            {
                if (cptr.Handle != global::System.IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // Ownership is cleared before the delete and the handle is zeroed after
                        // it. A second Dispose, or the finalizer running after an explicit
                        // Dispose, therefore finds nothing to free.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    cptr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // Once this object is disposed the finalizer has no work left, so it is skipped.
                // The base class then releases its own state.
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        public MaterialPaletteDefinition() : this(global::System.IntPtr.Zero, false)
        {
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_MaterialPaletteDefinition_MaterialPaletteDefinition_0();rebind(cPtr, true);
            // Native failures are recorded as pending instead of being returned, so each native
            // call is followed by this check, which raises them as managed exceptions.
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <seealso cref="HPS.Definition" />
        public MaterialPaletteDefinition(HPS.Definition in_that) : this(global::System.IntPtr.Zero, false)
        {
            // A null source leaves the wrapper with a zero handle and no native object behind it.
            if (in_that == null) return;
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_MaterialPaletteDefinition_MaterialPaletteDefinition_1(HPS.Object.getCPtr(in_that));rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <seealso cref="HPS.MaterialPaletteDefinition" />
        public MaterialPaletteDefinition(HPS.MaterialPaletteDefinition in_that) : this(global::System.IntPtr.Zero, false)
        {
            // The null test is done through the Definition type.
            if ((HPS.Definition)in_that == null) return;
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_MaterialPaletteDefinition_MaterialPaletteDefinition_2(HPS.Object.getCPtr(in_that));rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <returns>
        /// <see cref="HPS.Type.MaterialPaletteDefinition"/>.
        /// </returns>
        public override HPS.Type ObjectType()
        {
            HPS.Type retval = HPS_pinvoke.HPS_MaterialPaletteDefinition_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <summary>
        /// Sets the materials of the palette.
        /// </summary>
        /// <param name="in_source">
        /// An array of <see cref="MaterialKit" />.
        /// </param>
        public void Set(MaterialKit[] in_source)
        {
            // The count passed to native code is the length of the managed array, so the pointer
            // array and the count describe the same number of kits.
            IntPtr[] cp_in_source; MaterialKitArray.ToCptrArray(in_source, out cp_in_source);
            HPS_pinvoke.HPS_MaterialPaletteDefinition_Set(cptr, cp_in_source, in_source.Length);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// Queries the materials of the palette.
        /// </summary>
        /// <param name="out_source">
        /// An array of <see cref="MaterialKit" />.
        /// </param>
        public void Show(out MaterialKit[] out_source)
        {
            // Assigned first so the out parameter holds an empty array until the copy below
            // replaces it.
            out_source = new MaterialKit[0];
            IntPtr cp_out_source;
            HPS_pinvoke.HPS_MaterialPaletteDefinition_Show(cptr, out cp_out_source);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            {
                // The wrapper is created as owner of the returned pointer, so Dispose frees the
                // native array after ShowArray has copied its entries out.
                MaterialKitArray materialKitArray = new MaterialKitArray(cp_out_source, true);
                materialKitArray.ShowArray(out out_source);
                materialKitArray.Dispose();
            }
            // Each entry is passed through castObject and cast back to MaterialKit. A result of
            // any other type would throw InvalidCastException.
            for (int i = 0; i < out_source.Length; ++i) out_source[i] = (HPS.MaterialKit)HPS.hps.HPSInternalTypeCast.castObject(out_source[i]);
        }
    }

} // namespace HPS
