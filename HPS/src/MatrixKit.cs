/*
 * Wraps a native 4×4 matrix kit and forwards each operation to the native engine through Platform
 * Invoke. Each wrapper holds a handle and a flag that says whether it owns the native object.
 * Public constructors first build an empty wrapper that owns nothing, then bind the pointer from
 * the native constructor as owned, and Dispose or the finalizer deletes it exactly once. Methods
 * that change the matrix work in place and return this, so calls can be chained. Multiply,
 * GetDefault and the normalisation factory return new owned kits. Native arrays that come back as
 * results are wrapped, copied into managed arrays and freed, and each native call is followed by a
 * check for a pending native error.
 */
using System;


#pragma warning disable 1591 // TYPE: disable warning: missing XML comment for publicly visible type or member
using System.Runtime.InteropServices;



namespace HPS
{

    /// Matrix Kit
    public class MatrixKit : System.IDisposable
    {
        /// <exclude />
        protected global::System.Runtime.InteropServices.HandleRef cptr;
        /// <exclude />
        protected bool cMemOwn;

        /// <exclude />
        internal MatrixKit(global::System.IntPtr cPtr, bool cMemoryOwn)
        {
            // Makes no native call. It records the pointer and whether this wrapper must delete
            // it, and zero with false gives an empty wrapper that Dispose leaves alone.
            cMemOwn = cMemoryOwn;
            cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <exclude />
        internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn)
        {
            // Any owned native object already bound is deleted before the new pointer replaces it.
            // In the public constructors the handle is still zero at this point, so nothing is
            // deleted.
            if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn) deleteCptr();
            cMemOwn = cMemoryOwn;
            // A HandleRef that refers to this wrapper keeps the wrapper from being collected while
            // a native call is using the handle.
            cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
        }

        /// <exclude />
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(MatrixKit obj, bool takeCMemoryOwn = false)
        {
            // A null kit maps to a zero handle, so native calls receive a null pointer in its
            // place. With takeCMemoryOwn set, the kit gives up ownership, and its Dispose will no
            // longer delete the native object.
            if (obj != null) { if (takeCMemoryOwn) obj.cMemOwn = false; return obj.cptr; } else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }

        /// <exclude />
        protected internal virtual void deleteCptr()
        {
            HPS_pinvoke.HPS_MatrixKit_delete(cptr);
        }

        /// <exclude />
        ~MatrixKit()
        {
            // Runs Dispose from the finalizer, so an owned kit that was never disposed is still
            // freed, only later.
            Dispose();
        }

        /// <exclude />
        public virtual void Dispose()
        {
            // The lock stops two Dispose calls from both seeing a nonzero handle and deleting the
            // same native object twice.
            lock (this)
            {
                if (cptr.Handle != global::System.IntPtr.Zero)
                {
                    if (cMemOwn)
                    {
                        cMemOwn = false;
                        // Ownership is dropped before the delete and the handle is zeroed after
                        // it, so any later Dispose finds nothing to do.
                        deleteCptr();
                    }
                    cptr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                // After an explicit disposal the finalizer has nothing left to release, so it is
                // skipped.
                global::System.GC.SuppressFinalize(this);
            }
        }

        public MatrixKit() : this(global::System.IntPtr.Zero, false)
        {
            // The pointer from the native constructor is bound as owned. rebind deletes nothing
            // here because the handle is still zero.
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_MatrixKit_MatrixKit_0();rebind(cPtr, true);
            // A native failure is recorded as pending rather than returned, and this check turns
            // it into a managed exception.
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <seealso cref="HPS.MatrixKit" />
        public MatrixKit(HPS.MatrixKit in_other) : this(global::System.IntPtr.Zero, false)
        {
            // A null source leaves this kit with a zero handle, not a default matrix, so later
            // native calls on it pass a null pointer.
            if (in_other == null) return;
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_MatrixKit_MatrixKit_1(getCPtr(in_other));rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <param name="in_matrix_source">
        /// The matrix source to use in construction.
        /// </param>
        public MatrixKit(float[] in_matrix_source) : this(global::System.IntPtr.Zero, false)
        {
            unsafe
            {
                // Pinning stops the garbage collector from moving the array while native code
                // reads it. A null or empty array yields a null pointer, and no count is passed,
                // so the native side decides how many floats it reads.
                fixed (float* p_in_matrix_source = in_matrix_source)
                {
                    global::System.IntPtr cPtr = HPS_pinvoke.HPS_MatrixKit_MatrixKit_2(new IntPtr(p_in_matrix_source));rebind(cPtr, true);
                    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                }
            }
        }

        /// <param name="in_quaternion">
        /// The quaternion to use in construction.
        /// </param>
        public MatrixKit(HPS.Quaternion in_quaternion) : this(global::System.IntPtr.Zero, false)
        {
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_MatrixKit_MatrixKit_3(ref in_quaternion);rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <summary>
        /// Gets the default <see cref="MatrixKit" />.
        /// </summary>
        /// <returns>
        /// The default <see cref="MatrixKit" />.
        /// </returns>
        public static HPS.MatrixKit GetDefault()
        {
            // The returned native kit is owned by the new wrapper, so each call yields a separate
            // kit that the caller should dispose.
            MatrixKit retval = new HPS.MatrixKit(HPS_pinvoke.HPS_MatrixKit_GetDefault(), true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <summary>
        /// Generates a normalisation transformation for a window of the given width and height.
        /// </summary>
        /// <param name="in_width">
        /// Width of window.
        /// </param>
        /// <param name="in_height">
        /// Height of window.
        /// </param>
        /// <returns>
        /// Normalisation transformation in a <see cref="MatrixKit" />.
        /// </returns>
        public static HPS.MatrixKit CreateNormalisationTransformation(int in_width, int in_height)
        {
            // Width and height go to native code without any managed check, and the result is a
            // new kit owned by the caller.
            MatrixKit retval = new HPS.MatrixKit(HPS_pinvoke.HPS_MatrixKit_CreateNormalisationTransformation(in_width, in_height), true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }


        /// <exclude />
        public override bool Equals(object obj)
        {
            // A null or a non-MatrixKit object compares unequal without a native call. Otherwise
            // the call goes to Equals(MatrixKit), which compares the kits natively.
            if (obj == null) return false;
            MatrixKit o = obj as MatrixKit;
            if ((object)o == null) return false;
            return Equals(o);
        }

        /// <exclude />
        public static bool operator ==(MatrixKit a, MatrixKit b)
        {
            // Both sides are cast to object so these tests do not call this operator again. Two
            // nulls compare equal, one null compares unequal, and only two distinct kits reach the
            // native comparison.
            if ((object)a == (object)b) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        /// <exclude />
        public static bool operator !=(MatrixKit a, MatrixKit b)
        {
            return !(a == b);
        }

        /// <exclude />
        public override int GetHashCode()
        {
            // Equality is decided natively by the matrix values, so all kits share one hash.
            return 0;
        }
        /// <returns>
        /// <c>true</c> if equal, <c>false</c> otherwise.
        /// </returns>
        public bool Equals(HPS.MatrixKit in_kit)
        {
            // A null in_kit reaches native code as a null pointer, and the outcome is whatever the
            // native comparison returns.
            bool retval = HPS_pinvoke.HPS_MatrixKit_Equals(cptr, getCPtr(in_kit));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }


        /// <returns>
        /// <c>true</c> if the determinant is set, <c>false</c> otherwise.
        /// </returns>
        public bool ShowDeterminant(out float out_determinant)
        {
            // Check the returned flag before using out_determinant, because only the flag says
            // whether a determinant was produced.
            bool retval = HPS_pinvoke.HPS_MatrixKit_ShowDeterminant(cptr, out out_determinant);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <returns>
        /// <c>true</c> if the inverse is set, <c>false</c> otherwise.
        /// </returns>
        public bool ShowInverse(out HPS.MatrixKit out_matrix)
        {
            // A new owned kit is created first and native code writes the inverse into it through
            // its handle. out_matrix is therefore a live kit even when false is returned, and the
            // caller must dispose it.
            out_matrix = new MatrixKit();
            bool retval = HPS_pinvoke.HPS_MatrixKit_ShowInverse(cptr, HPS.MatrixKit.getCPtr(out_matrix));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <returns>
        /// <c>true</c> if the adjoint is set, <c>false</c> otherwise.
        /// </returns>
        public bool ShowAdjoint(out HPS.MatrixKit out_matrix)
        {
            // Same pattern as ShowInverse: the adjoint is written into a kit made here, which the
            // caller then owns.
            out_matrix = new MatrixKit();
            bool retval = HPS_pinvoke.HPS_MatrixKit_ShowAdjoint(cptr, HPS.MatrixKit.getCPtr(out_matrix));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <summary>
        /// Unsets everything in this kit.
        /// </summary>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public HPS.MatrixKit UnsetEverything()
        {
            // Returns this so further calls act on the same native kit.
            HPS_pinvoke.HPS_MatrixKit_UnsetEverything(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Resets this kit.
        /// </summary>
        public void Reset()
        {
            HPS_pinvoke.HPS_MatrixKit_Reset(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }

        /// <returns>
        /// <c>true</c> if this is empty, <c>false</c> otherwise.
        /// </returns>
        public bool Empty()
        {
            bool retval = HPS_pinvoke.HPS_MatrixKit_Empty(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <summary>
        /// Set this to a copy of another <see cref="MatrixKit" />.
        /// </summary>
        /// <param name="other">
        /// The matrix kit from which to copy.
        /// </param>
        public void Set(HPS.MatrixKit other)
        {
            // Only the contents move. This kit keeps its own handle and ownership flag, and a null
            // other is passed as a null pointer.
            HPS_pinvoke.HPS_MatrixKit_Set(cptr, getCPtr(other));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        }


        /// <param name="in_row">
        /// The row in which the element resides.
        /// </param>
        /// <param name="in_column">
        /// The column in which the element resides.
        /// </param>
        /// <param name="out_value">
        /// The <see cref="float" /> reference.
        /// </param>
        /// <returns>
        /// <c>true</c> on success, <c>false</c> otherwise.
        /// </returns>
        public bool ShowElement(ulong in_row, ulong in_column, out float out_value)
        {
            // Row and column are forwarded without a managed range check, so indices above 3 are
            // handled entirely on the native side.
            bool retval = HPS_pinvoke.HPS_MatrixKit_ShowElement_0(cptr, in_row, in_column, out out_value);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <param name="in_ordinal_zero_to_fifteen">
        /// The ordinal of the element.
        /// </param>
        /// <param name="out_value">
        /// The <see cref="float" /> reference.
        /// </param>
        /// <returns>
        /// <c>true</c> on success, <c>false</c> otherwise.
        /// </returns>
        public bool ShowElement(ulong in_ordinal_zero_to_fifteen, out float out_value)
        {
            // Reaches the same 16 elements through one ordinal. Values above 15 are forwarded
            // unchecked.
            bool retval = HPS_pinvoke.HPS_MatrixKit_ShowElement_1(cptr, in_ordinal_zero_to_fifteen, out out_value);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }


        /// <param name="out_matrix">
        /// The <see cref="float" />s of the matrix.
        /// </param>
        public bool ShowElements(out float[] out_matrix)
        {
            bool retval;
            IntPtr cp_out_matrix;
            // Native code allocates the element buffer and returns its pointer through
            // cp_out_matrix.
            retval = HPS_pinvoke.HPS_MatrixKit_ShowElements(cptr, out cp_out_matrix);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            {
                // The owning wrapper copies the floats into out_matrix, and its Dispose then frees
                // the native buffer.
                FloatArray floatArray = new FloatArray(cp_out_matrix, true);
                floatArray.ShowArray(out out_matrix);
                floatArray.Dispose();
            }
            // The native result is held until the copy is done, so out_matrix is filled whatever
            // value is returned.
            return retval;
        }




        /// <summary>
        /// Composes this matrix from the given translation, scale and rotation.
        /// </summary>
        /// <param name="in_translation">
        /// The translation to use.
        /// </param>
        /// <param name="in_scale">
        /// The scale to use.
        /// </param>
        /// <param name="in_rotation">
        /// The rotation to use.
        /// </param>
        /// <seealso cref="MatrixKit.Decompose(out Vector, out Vector, out Quaternion)" />
        /// <returns>
        /// <c>true</c> on success, <c>false</c> otherwise.
        /// </returns>
        public bool Compose(HPS.Vector in_translation, HPS.Vector in_scale, HPS.Quaternion in_rotation)
        {
            // Vector is a value type here, so in_translation and in_scale are the caller's values
            // copied; passing them by reference for the call never changes the caller's vectors.
            bool retval = HPS_pinvoke.HPS_MatrixKit_Compose(cptr, ref in_translation, ref in_scale, ref in_rotation);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <summary>
        /// Decomposes this matrix into its translation, scale and rotation.
        /// </summary>
        /// <returns>
        /// <c>true</c> on success, <c>false</c> otherwise.
        /// </returns>
        public bool Decompose(out Vector out_translation, out Vector out_scale, out Quaternion out_rotation)
        {
            bool retval = HPS_pinvoke.HPS_MatrixKit_Decompose(cptr, out out_translation, out out_scale, out out_rotation);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }


        /// <param name="in_x">
        /// The angle in degrees.
        /// </param>
        /// <param name="in_y">
        /// The angle in degrees.
        /// </param>
        /// <param name="in_z">
        /// The angle in degrees.
        /// </param>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public HPS.MatrixKit Rotate(float in_x, float in_y, float in_z)
        {
            // All three angles act on this kit in one call. Because this is returned, Rotate(0,
            // 90, 0).Translate(1, 0, 0) applies both steps, in that order, to the same native
            // matrix.
            HPS_pinvoke.HPS_MatrixKit_Rotate(cptr, in_x, in_y, in_z);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Rotates the given matrix about the given vector by the given angle.
        /// </summary>
        /// <param name="in_vector">
        /// The vector.
        /// </param>
        /// <param name="in_theta">
        /// The angle in degrees.
        /// </param>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public HPS.MatrixKit RotateOffAxis(HPS.Vector in_vector, float in_theta)
        {
            // in_vector is a copy, so the caller's vector stays unchanged whatever the native call
            // does with it.
            HPS_pinvoke.HPS_MatrixKit_RotateOffAxis(cptr, ref in_vector, in_theta);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }


        /// <param name="in_x">
        /// The value.
        /// </param>
        /// <param name="in_y">
        /// The value.
        /// </param>
        /// <param name="in_z">
        /// The value.
        /// </param>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public HPS.MatrixKit Translate(float in_x, float in_y, float in_z)
        {
            // Changes this kit in place and returns it, like the Vector overload below.
            HPS_pinvoke.HPS_MatrixKit_Translate_0(cptr, in_x, in_y, in_z);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <param name="in_translation">
        /// The <see cref="Vector" />.
        /// </param>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public HPS.MatrixKit Translate(HPS.Vector in_translation)
        {
            HPS_pinvoke.HPS_MatrixKit_Translate_1(cptr, ref in_translation);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <param name="in_x">
        /// The value.
        /// </param>
        /// <param name="in_y">
        /// The value.
        /// </param>
        /// <param name="in_z">
        /// The value.
        /// </param>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public HPS.MatrixKit Scale(float in_x, float in_y, float in_z)
        {
            // Each axis gets its own factor: Scale(2, 2, 2) scales uniformly, and Scale(1, 1, -1)
            // mirrors along z.
            HPS_pinvoke.HPS_MatrixKit_Scale(cptr, in_x, in_y, in_z);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <returns>
        /// A reference to this .
        /// </returns>
        public HPS.MatrixKit Concatenate(HPS.MatrixKit in_kit)
        {
            // Combines in_kit into this kit in place, unlike Multiply, which returns a new kit.
            HPS_pinvoke.HPS_MatrixKit_Concatenate(cptr, getCPtr(in_kit));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Normalizes the matrix.
        /// </summary>
        /// <returns>
        /// A reference to this.
        /// </returns>
        public HPS.MatrixKit Normalize()
        {
            HPS_pinvoke.HPS_MatrixKit_Normalize(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Inverts the matrix.
        /// </summary>
        /// <returns>
        /// A reference to this.
        /// </returns>
        public HPS.MatrixKit Invert()
        {
            // Works in place and reports nothing. ShowInverse instead writes into a separate kit
            // and returns whether an inverse was set.
            HPS_pinvoke.HPS_MatrixKit_Invert(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <summary>
        /// Adjoints the matrix.
        /// </summary>
        /// <returns>
        /// A reference to this.
        /// </returns>
        public HPS.MatrixKit Adjoint()
        {
            HPS_pinvoke.HPS_MatrixKit_Adjoint(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }


        /// <returns>
        /// <c>true</c> if this is the identity matrix, <c>false</c> otherwise.
        /// </returns>
        public bool IsIdentity()
        {
            bool retval = HPS_pinvoke.HPS_MatrixKit_IsIdentity(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <param name="in_right">
        /// The right <see cref="MatrixKit" />.
        /// </param>
        /// <returns>
        /// A new <see cref="MatrixKit" /> holding the result
        /// </returns>
        public MatrixKit Multiply(HPS.MatrixKit in_right)
        {
            // The product comes back as a new native kit owned by the returned wrapper. The
            // handles of this kit and in_right are left as they are.
            MatrixKit retval = new HPS.MatrixKit(HPS_pinvoke.HPS_MatrixKit_Multiply_0(cptr, getCPtr(in_right)), true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <param name="in_scalar">
        /// The multiplier.
        /// </param>
        /// <returns>
        /// A new <see cref="MatrixKit" /> result.
        /// </returns>
        public MatrixKit Multiply(float in_scalar)
        {
            // Multiplying by a scalar such as 2 gives a new owned kit whose elements are each
            // twice this kit's.
            MatrixKit retval = new HPS.MatrixKit(HPS_pinvoke.HPS_MatrixKit_Multiply_1(cptr, in_scalar), true);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return retval;
        }

        /// <param name="in_right">
        /// The right side multiplier.
        /// </param>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public MatrixKit MultiplyAndAssign(HPS.MatrixKit in_right)
        {
            // In-place form of Multiply: this kit keeps its handle and receives the product, so
            // every reference to this kit sees the change.
            HPS_pinvoke.HPS_MatrixKit_MultiplyAndAssign_0(cptr, getCPtr(in_right));
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <returns>
        /// A reference to this .
        /// </returns>
        public MatrixKit MultiplyAndAssign(float in_scalar)
        {
            HPS_pinvoke.HPS_MatrixKit_MultiplyAndAssign_1(cptr, in_scalar);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }


        /// <param name="in_row">
        /// The row in which the element should be placed. Valid: 0 - 3.
        /// </param>
        /// <param name="in_column">
        /// The column in which the element should be placed. Valid: 0 - 3.
        /// </param>
        /// <param name="in_value">
        /// The value to set on the element.
        /// </param>
        /// <returns>
        /// A reference to this .
        /// </returns>
        public MatrixKit SetElement(ulong in_row, ulong in_column, float in_value)
        {
            // Indices are forwarded without a managed range check. Only the return of this keeps
            // chaining possible.
            HPS_pinvoke.HPS_MatrixKit_SetElement_0(cptr, in_row, in_column, in_value);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }

        /// <param name="in_ordinal_zero_to_fifteen">
        /// The ordinal of the element. Valid: 0 - 15.
        /// </param>
        /// <param name="in_value">
        /// The value to set on the element.
        /// </param>
        public MatrixKit SetElement(ulong in_ordinal_zero_to_fifteen, float in_value)
        {
            HPS_pinvoke.HPS_MatrixKit_SetElement_1(cptr, in_ordinal_zero_to_fifteen, in_value);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return this;
        }


        /// <param name="in_values">
        /// The source matrix to use as a source.
        /// </param>
        public MatrixKit SetElements(float[] in_values)
        {
            unsafe
            {
                fixed (float* p_in_values = in_values)
                {
                    // The array length is passed as the count beside the pinned pointer. A null
                    // array throws NullReferenceException when Length is read, before any native
                    // call, and an empty array sends a count of 0 with a null pointer.
                    HPS_pinvoke.HPS_MatrixKit_SetElements(cptr, (ulong)in_values.Length, new IntPtr(p_in_values));
                    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                }
            }
            return this;
        }


        /// <param name="in_source">
        /// The source point to be transformed.
        /// </param>
        /// <returns>
        /// The transformed point.
        /// </returns>
        public Point Transform(Point in_source)
        {
            Point out_result;
            // The native call writes the result into a local struct. in_source is a copy, so the
            // caller's point never changes.
            HPS_pinvoke.HPS_MatrixKit_Transform_0(cptr, out out_result, ref in_source);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return out_result;
        }

        /// <param name="in_source">
        /// The source points to be transformed.
        /// </param>
        /// <returns>
        /// The transformed points.
        /// </returns>
        public Point[] Transform(Point[] in_source)
        {
            IntPtr out_result;
            Point[] out_result_out;
            unsafe
            {
                // The input is pinned only for the native call, and native code allocates the
                // output array, whose pointer comes back in out_result. A null input throws when
                // Length is read.
                fixed (Point* p_in_source = in_source)
                {
                    HPS_pinvoke.HPS_MatrixKit_Transform_1(cptr, out out_result, (ulong)in_source.Length, new IntPtr(p_in_source));
                    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                }
            }
            {
                // The wrapper is created as owner, so Dispose frees the native output after
                // ShowArray copies it. The array that is returned is therefore fully managed.
                PointArray pointArray = new PointArray(out_result, true);
                pointArray.ShowArray(out out_result_out);
                pointArray.Dispose();
            }
            return out_result_out;
        }

        /// <param name="in_source">
        /// The source vector to be transformed.
        /// </param>
        /// <returns>
        /// The transformed vector.
        /// </returns>
        public Vector Transform(Vector in_source)
        {
            Vector out_result;
            HPS_pinvoke.HPS_MatrixKit_Transform_2(cptr, out out_result, ref in_source);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return out_result;
        }

        /// <param name="in_source">
        /// The source vectors to be transformed.
        /// </param>
        /// <returns>
        /// The transformed vectors.
        /// </returns>
        public Vector[] Transform(Vector[] in_source)
        {
            IntPtr out_result;
            Vector[] out_result_out;
            unsafe
            {
                fixed (Vector* p_in_source = in_source)
                {
                    // Same pinning as the Point array overload: the length goes as the count, and
                    // the output buffer is allocated natively.
                    HPS_pinvoke.HPS_MatrixKit_Transform_3(cptr, out out_result, (ulong)in_source.Length, new IntPtr(p_in_source));
                    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                }
            }
            {
                // Copies the vectors out, then frees the native buffer by disposing the owning
                // wrapper.
                VectorArray vectorArray = new VectorArray(out_result, true);
                vectorArray.ShowArray(out out_result_out);
                vectorArray.Dispose();
            }
            return out_result_out;
        }

        /// <param name="in_source">
        /// The source plane to be transformed.
        /// </param>
        /// <returns>
        /// The transformed plane.
        /// </returns>
        public Plane Transform(Plane in_source)
        {
            Plane out_result;
            HPS_pinvoke.HPS_MatrixKit_Transform_4(cptr, out out_result, ref in_source);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return out_result;
        }

        /// <param name="in_source">
        /// The source planes to be transformed.
        /// </param>
        /// <returns>
        /// The transformed planes.
        /// </returns>
        public Plane[] Transform(Plane[] in_source)
        {
            IntPtr out_result;
            Plane[] out_result_out;
            unsafe
            {
                fixed (Plane* p_in_source = in_source)
                {
                    HPS_pinvoke.HPS_MatrixKit_Transform_5(cptr, out out_result, (ulong)in_source.Length, new IntPtr(p_in_source));
                    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
                }
            }
            {
                // Same copy-then-free sequence, applied to the native array of planes.
                PlaneArray planeArray = new PlaneArray(out_result, true);
                planeArray.ShowArray(out out_result_out);
                planeArray.Dispose();
            }
            return out_result_out;
        }

        /// <param name="in_source">
        /// The source cuboid to be transformed.
        /// </param>
        /// <returns>
        /// The transformed cuboid.
        /// </returns>
        public SimpleCuboid Transform(SimpleCuboid in_source)
        {
            SimpleCuboid out_result;
            // Cuboids and spheres are transformed one value at a time; they have no array
            // overloads.
            HPS_pinvoke.HPS_MatrixKit_Transform_6(cptr, out out_result, ref in_source);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return out_result;
        }

        /// <param name="in_source">
        /// The source sphere to be transformed.
        /// </param>
        /// <returns>
        /// The transformed sphere.
        /// </returns>
        public SimpleSphere Transform(SimpleSphere in_source)
        {
            SimpleSphere out_result;
            HPS_pinvoke.HPS_MatrixKit_Transform_7(cptr, out out_result, ref in_source);
            if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
            return out_result;
        }
    }

} // namespace HPS
