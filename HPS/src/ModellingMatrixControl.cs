/*
 * Wraps a native control object through a handle, sending every matrix edit and query to a
 * matching native function and rethrowing any error the native side left pending. Building it from
 * a segment key, a reference key or another control creates the native object and takes ownership
 * of it. Dispose deletes that object only while ownership is held, then clears the handle.
 * Mutators return the same instance, so Set, Translate, Rotate, Scale and the rest can be chained,
 * each one multiplying onto the matrix already specified. Query methods fill out values and report
 * through their boolean result whether the native side had anything to show.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
    /// <summary>
    /// This control allows the user to specify a 4x4 matrix that is applied to all segments that reference the control owning segment.
    /// </summary>
    public class ModellingMatrixControl : Control
    {
        /// <summary>
        /// The public constructors use this to start with a zero handle and no ownership, and code
        /// that already holds a native pointer uses it too; cMemoryOwn decides whether Dispose will
        /// delete that pointer.
        /// </summary>
        internal ModellingMatrixControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

        /// <summary>
        /// Deletes the underlying HOOPS Visualize component.
        /// </summary>
        protected internal override void deleteCptr() {
            // Reached only from Dispose while this wrapper owns the native object; Dispose clears
            // cMemOwn first so the same pointer is never passed here twice.
            HPS_pinvoke.HPS_ModellingMatrixControl_delete(cptr);
        }

        /// <summary>
        /// Frees memory used by the underlying instance of the control if it hasn't already been freed.
        /// </summary>
        ~ModellingMatrixControl()
        {
            // The finalizer reuses Dispose, so the same ownership check decides whether native
            // memory is freed when the wrapper is collected without an explicit Dispose.
            Dispose();
        }
        /// <summary>
        /// Explicitly releases memory used by the underlying instance of the control if it hasn't already been freed and suppresses finalization of memory.
        /// </summary>
        public override void Dispose()
        {
            // Locking on the instance serialises concurrent Dispose calls, so the handle check,
            // the ownership flag and the handle reset change together.
            lock(this)
            {
                // A zero handle means the native object was already released or never created, so
                // a repeated Dispose skips straight to the base cleanup.
                if (cptr.Handle != System.IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        // Ownership is dropped before the delete, so a repeated call cannot reach
                        // deleteCptr again for the same pointer.
                        cMemOwn = false;
                        deleteCptr();
                    }
                    // The handle is cleared even when it was not owned, so later calls through
                    // this wrapper pass a zero pointer instead of one that another owner may free.
                    cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                // After an explicit Dispose this stops the finalizer from running the same path
                // again.
                System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Construct a new modelling matrix control object using the given key.
        /// </summary>
        public ModellingMatrixControl(SegmentKey in_seg) : this (System.IntPtr.Zero, false)
        { 
            // A null key leaves the wrapper with a zero handle and no native object, and no
            // exception is raised.
            if  (in_seg == null) return;
            // The key's pointer is lent without transferring ownership; the returned pointer is
            // the new native control.
            System.IntPtr p = HPS_pinvoke.HPS_ModellingMatrixControl_ModellingMatrixControl_0(Key.getCPtr(in_seg, false));
            // rebind stores the new pointer and marks it owned, so Dispose will delete it.
            rebind(p, true);
            // The native layer reports errors by leaving a pending exception rather than throwing
            // across the boundary, and this check turns it into a managed exception. The same
            // check follows every native call in this class.
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

        /// <summary>
        /// Construct a new modelling matrix control object using the given key.
        /// </summary>
        public ModellingMatrixControl(ReferenceKey in_ref) : this (System.IntPtr.Zero, false)
        { 
            // Same null rule as the segment-key constructor: a null reference key yields an
            // unbound wrapper.
            if  (in_ref == null) return;
            System.IntPtr p = HPS_pinvoke.HPS_ModellingMatrixControl_ModellingMatrixControl_1(Key.getCPtr(in_ref, false));
            rebind(p, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

        /// <summary>
        /// Construct a new modelling matrix control object from another.
        /// </summary>
        public ModellingMatrixControl(ModellingMatrixControl in_that) : this (System.IntPtr.Zero, false)
        { 
            if  (in_that == null) return;
            // This wrapper takes ownership of the pointer returned for in_that, whatever in_that's
            // own ownership flag is.
            System.IntPtr p = HPS_pinvoke.HPS_ModellingMatrixControl_ModellingMatrixControl_2(ModellingMatrixControl.getCPtr(in_that, false));
            rebind(p, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

        public override Type Type() { 
            // Both type queries read from the native object behind cptr, so on an unbound wrapper
            // they pass a zero handle.
            Type retVal = HPS_pinvoke.HPS_ModellingMatrixControl_Type(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        public override Type ObjectType() { 
            Type retVal = HPS_pinvoke.HPS_ModellingMatrixControl_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        /// <summary>
        /// Specifies a MatrixKit to use.  This is logically equivalent to all 16 values of the matrix set through SetElement.
        /// </summary>
        public ModellingMatrixControl Set(MatrixKit in_matrix) { 
            // The kit's pointer is lent without ownership, so the caller still owns and disposes
            // in_matrix.
            HPS_pinvoke.HPS_ModellingMatrixControl_Set(cptr, MatrixKit.getCPtr(in_matrix, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            // Returning this allows chains such as control.Set(kit).Translate(1, 0, 0); every
            // mutator below does the same.
            return this;
        }

        /// <summary>
        /// Sets a single element within the matrix.  Because the whole matrix cannot be set at once by additions, this method is sticky.  That is, if it is called 1 million times, those 1 million values are all taken into account, overwriting each other in turn.  There is currently no unset element or unset everything method.
        /// <para>Matrix elements are represented with one-based row/column indices, with row 1, column 1 being the first row and first column in a one-dimensional serialization, so they basically range from 1 to 16.</para>
        /// </summary>
        public ModellingMatrixControl SetElement(ulong in_row, ulong in_column, float in_value) { 
            // Row and column reach the native call without any range check on this side.
            HPS_pinvoke.HPS_ModellingMatrixControl_SetElement_0(cptr, in_row, in_column, in_value);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Sets a single element within the matrix via a single index.  This method works the same as SetElement ( uint32_t in_row, uint32_t in_column, float in_value ) but uses a single index.
        /// </summary>
        public ModellingMatrixControl SetElement(ulong in_ordinal_zero_to_fifteen, float in_value) { 
            // The single index is forwarded without a managed range check; the parameter name
            // gives its expected range as 0 to 15.
            HPS_pinvoke.HPS_ModellingMatrixControl_SetElement_1(cptr, in_ordinal_zero_to_fifteen, in_value);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Sets the full matrix using a float array, in column-major order.
        /// </summary>
        public ModellingMatrixControl SetElements(float[] in_values) { 
            // Pinning the array keeps the garbage collector from moving it while the native call
            // reads through the raw pointer.
            unsafe {
                fixed ( float* p_in_values = in_values )
                  {
                    // The element count goes with the pointer so the native side knows how many
                    // floats to read; an empty array pins to a null pointer with a count of 0.
                    HPS_pinvoke.HPS_ModellingMatrixControl_SetElements(cptr, (ulong)(in_values.Length), (global::System.IntPtr)p_in_values);
                    if (HPS_pinvoke.HPSPendingException.Pending) {
                      // The throw happens inside the fixed block, and leaving the block by
                      // exception still unpins the array.
                      throw HPS_pinvoke.HPSPendingException.Get();
                    }
                  }
            }
            return this;
        }

        /// <summary>
        /// Causes the modelling matrix control to not modify the modelling matrix at all.  Logically, this is equivalent to setting an identity matrix.
        /// </summary>
        public ModellingMatrixControl UnsetEverything() { 
            HPS_pinvoke.HPS_ModellingMatrixControl_UnsetEverything(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Shows the canonical element-wise MatrixKit that is being used, or returns false if no kit is being used.
        /// </summary>
        public bool Show(out MatrixKit out_matrix) { 
            // A fresh kit is allocated before the call, so out_matrix is never null even when the
            // result is false; callers must test the result before trusting its contents.
            out_matrix = new MatrixKit();
            // The kit's pointer is lent without ownership, so the native call writes into the
            // object this managed wrapper owns.
            bool retVal = HPS_pinvoke.HPS_ModellingMatrixControl_Show(cptr,  MatrixKit.getCPtr(out_matrix, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        /// <summary>
        /// Shows a single element value from this control, or returns false if this value isn't set, along with the value.
        /// <para>Matrix elements are represented with one-based row/column indices, with row 1, column 1 being the first row and first column in a one-dimensional serialization, so they basically range from 1 to 16.</para>
        /// </summary>
        public bool ShowElement(ulong in_row, ulong in_column, out float out_value) { 
            // out_value is written by the native call as a plain float; check the boolean before
            // using it.
            bool retVal = HPS_pinvoke.HPS_ModellingMatrixControl_ShowElement_0(cptr, in_row, in_column, out out_value);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        /// <summary>
        /// Shows a single element value from this control via a single index, or returns false if this value isn't set, along with the value.  This method works the same as ShowElement ( uint32_t in_row, uint32_t in_column, float & out_value ) but uses a single index.
        /// </summary>
        public bool ShowElement(ulong in_ordinal_zero_to_fifteen, out float out_value) { 
            bool retVal = HPS_pinvoke.HPS_ModellingMatrixControl_ShowElement_1(cptr, in_ordinal_zero_to_fifteen, out out_value);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        /// <summary>
        /// Shows the full set of matrix elements being used by this control as a float array, or returns false if no elements have been specified.  As with the Set method, these elements will be in column-major form.
        /// </summary>
        public bool ShowElements(out float[] out_matrix) { 
            bool retVal;
            IntPtr out_matrix_size;
            // The native call hands back a pointer in out_matrix_size, which is wrapped as a
            // FloatArray below.
            retVal = HPS_pinvoke.HPS_ModellingMatrixControl_ShowElements(cptr, out out_matrix_size);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            // The FloatArray takes ownership of that pointer, ShowArray produces the managed
            // out_matrix from it, and the wrapper is disposed at once so its native buffer does
            // not outlive this call.
            FloatArray out_matrix_vector = new FloatArray(out_matrix_size, true);
            out_matrix_vector.ShowArray(out out_matrix);
            out_matrix_vector.Dispose();
            // ShowArray runs whatever the native call returned, so out_matrix is assigned on both
            // true and false results.
            return retVal;
        }

        /// <summary>
        /// Shows the determinant of the matrix being specified by this control.  Returns false if no matrix is specified currently.
        /// </summary>
        public bool ShowDeterminant(out float out_determinant) { 
            // The determinant comes back as a single float written directly by the native call.
            bool retVal = HPS_pinvoke.HPS_ModellingMatrixControl_ShowDeterminant(cptr, out out_determinant);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        /// <summary>
        /// Shows the inverse of the matrix being specified by this control.  Returns false if no inverse can be computed currently.
        /// </summary>
        public bool ShowInverse(out MatrixKit out_matrix) { 
            // As in Show, a new kit is created first, so out_matrix is non-null even when no
            // inverse could be computed.
            out_matrix = new MatrixKit();
            bool retVal = HPS_pinvoke.HPS_ModellingMatrixControl_ShowInverse(cptr,  MatrixKit.getCPtr(out_matrix, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        /// <summary>
        /// Shows the adjoint of the matrix being specified by this control.  Returns false if no adjoint can be computed currently.
        /// </summary>
        public bool ShowAdjoint(out MatrixKit out_matrix) { 
            // Same allocation rule as ShowInverse, here for the adjoint result.
            out_matrix = new MatrixKit();
            bool retVal = HPS_pinvoke.HPS_ModellingMatrixControl_ShowAdjoint(cptr,  MatrixKit.getCPtr(out_matrix, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return retVal;
        }

        /// <summary>
        /// Concatenates a rotation to the matrix being specified by this control.  The result is logically equivalent to multiplying the current matrix on the right by the rotation result.  The matrix being specified need not be fully specified, though it must become fully specified at some point.  Any previous matrix operations are taken into account.
        /// </summary>
        public ModellingMatrixControl Rotate(float in_x, float in_y, float in_z) { 
            // Each call multiplies onto the current matrix, and matrix products depend on order,
            // so Translate then Rotate gives a different matrix from Rotate then Translate.
            HPS_pinvoke.HPS_ModellingMatrixControl_Rotate(cptr, in_x, in_y, in_z);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Concatenates an off axis rotation to the matrix being specified by this control.  The result is logically equivalent to multiplying the current matrix on the right by the rotation result.  The matrix being specified need not be fully specified, though it must become fully specified at some point.  Any previous matrix operations are taken into account.
        /// </summary>
        public ModellingMatrixControl RotateOffAxis(Vector in_vector, float in_theta) { 
            // The ref passes this method's own copy of the vector, so nothing the native side
            // writes can reach the caller's variable.
            HPS_pinvoke.HPS_ModellingMatrixControl_RotateOffAxis(cptr, ref in_vector, in_theta);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Concatenates a translation to the matrix being specified by this control.  The result is logically equivalent to multiplying the current matrix on the right by the translation result.  The matrix being specified need not be fully specified, though it must become fully specified at some point.  Any previous matrix operations are taken into account.
        /// </summary>
        public ModellingMatrixControl Translate(float in_x, float in_y, float in_z) { 
            // Translate(x, y, z) and Translate(Vector) go to separate native entry points, though
            // both concatenate a translation.
            HPS_pinvoke.HPS_ModellingMatrixControl_Translate_0(cptr, in_x, in_y, in_z);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Concatenates a translation to the matrix being specified by this control.  The result is logically equivalent to multiplying the current matrix on the right by the translation result.  The matrix being specified need not be fully specified, though it must become fully specified at some point.  Any previous matrix operations are taken into account.
        /// </summary>
        public ModellingMatrixControl Translate(Vector in_translation) { 
            // As with RotateOffAxis, the ref marshals this method's local copy of the vector.
            HPS_pinvoke.HPS_ModellingMatrixControl_Translate_1(cptr, ref in_translation);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Concatenates a scale to the matrix being specified by this control.  The result is logically equivalent to multiplying the current matrix on the right by the scale matrix result.  The matrix being specified need not be fully specified, though it must become fully specified at some point.  Any previous matrix operations are taken into account.
        /// <para>It is often the case that scale one value, such as in_z, is 1 - specifically if you're only seeking to scale in 2D.</para>
        /// <para>Note that the scales in_x, in_y, in_z are not required to be uniform - nonuniform aspect ratio scaling is quite common and supported.</para>
        /// </summary>
        public ModellingMatrixControl Scale(float in_x, float in_y, float in_z) { 
            // Scale factors reach the native call unchanged; a factor of 1 leaves that axis as it
            // was, so Scale(2, 2, 1) doubles only x and y.
            HPS_pinvoke.HPS_ModellingMatrixControl_Scale(cptr, in_x, in_y, in_z);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Concatenates a MatrixKit to the matrix being specified by this control.  The result is logically equivalent to multiplying the current matrix on the right by the in_kit parameter.  The matrix being specified need not be fully specified, though it must become fully specified at some point.  Any previous matrix operations are taken into account.
        /// </summary>
        public ModellingMatrixControl Concatenate(MatrixKit in_kit) { 
            // The kit is lent by pointer, so the caller keeps ownership of in_kit.
            HPS_pinvoke.HPS_ModellingMatrixControl_Concatenate(cptr, MatrixKit.getCPtr(in_kit, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Normalize the matrix set into the control.  Previous invert/concat operations are preserved.
        /// </summary>
        public ModellingMatrixControl Normalize() { 
            HPS_pinvoke.HPS_ModellingMatrixControl_Normalize(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Invert the matrix set into the control.  Previous normalize operations are preserved.
        /// </summary>
        public ModellingMatrixControl Invert() { 
            // Invert takes no arguments and works on the matrix already specified through this
            // control.
            HPS_pinvoke.HPS_ModellingMatrixControl_Invert(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }

        /// <summary>
        /// Transpose-adjoint the matrix set into the control.  Previous invert operations are preserved.
        /// </summary>
        public ModellingMatrixControl Adjoint() { 
            HPS_pinvoke.HPS_ModellingMatrixControl_Adjoint(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return this;
        }
    }
}
