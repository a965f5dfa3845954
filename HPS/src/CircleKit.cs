/*
 * Wraps a native kit describing a circle through its center, radius, normal and drawing priority,
 * plus blocks of user data keyed by IntPtr indices. Construction, disposal, equality, hashing and
 * the pending-error check follow the same pattern as the other kits. User data crosses the
 * boundary by pinning managed arrays for the length of one native call. Returned arrays are
 * wrapped in IntPtrArray, ByteArray or ByteArrayArray converters, copied into new managed arrays,
 * and the converters disposed. Setters and unsetters return the kit for chaining.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	/// <summary>A CircleKit instance captures the state required to define a Circle in an xy-plane, or define a curved line of a billboard cylinder in an xz-plane.</summary>
	public class CircleKit : Kit
	{
		/// <summary>
		/// Binds an existing pointer, and cMemoryOwn decides whether Dispose deletes it.
		/// </summary>
		internal CircleKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_CircleKit_delete(cptr);
		}

		~CircleKit()
		{
			Dispose();
		}

		public override void Dispose() {
			// The lock, the flag cleared before deletion and the zeroed handle make repeated or
			// overlapping Dispose calls delete the native kit at most once.
			lock(this) {
				if (cptr.Handle != global::System.IntPtr.Zero) {
					if (cMemOwn) {
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				global::System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		public CircleKit() : this(global::System.IntPtr.Zero, false)
		{
			// The native kit is created and bound with ownership before the pending check, so it
			// is released even when creation reports an error.
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_CircleKit_CircleKit_0();
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Construct a CircleKit that is a copy of another CircleKit.</summary>
		/// <param name="in_kit">The kit to copy.</param>
		public CircleKit(CircleKit in_kit) : this(global::System.IntPtr.Zero, false)
		{
			// A null source leaves this kit with a zero handle instead of throwing.
			if (in_kit == null) return;
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_CircleKit_CircleKit_1(HPS.CircleKit.getCPtr(in_kit, false));
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		public override Type ObjectType() {
			Type returnValue = (Type)HPS_pinvoke.HPS_CircleKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Consume another kit's values.</summary>
		/// <param name="in_kit">Kit to consume.</param>
		public void Consume(CircleKit in_kit) {
			// Passes only in_kit's handle. Its effect on in_kit is decided natively.
			HPS_pinvoke.HPS_CircleKit_Consume(cptr, HPS.CircleKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Sets the attribute state of this kit to the same state as an input kit.</summary>
		/// <param name="in_kit">The kit containing the attribute state that will be copied.</param>
		public void Set(CircleKit in_kit) {
			HPS_pinvoke.HPS_CircleKit_Set(cptr, HPS.CircleKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Show the attribute state of this kit.</summary>
		/// <param name="out_kit">Kit into which attribute state is to be shown.</param>
		public void Show(out CircleKit out_kit) {
			// Every Show call builds a new owned kit for the result.
			out_kit = new CircleKit();
			HPS_pinvoke.HPS_CircleKit_Show(cptr, HPS.CircleKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// A type mismatch between Type() and ObjectType() replaces out_kit with the castObject
			// result.
			if (out_kit.Type() != out_kit.ObjectType()) out_kit = (CircleKit)hps.HPSInternalTypeCast.castObject(out_kit);
		}

		/// <summary>Tests whether this kit has any attributes in its current KitState.</summary>
		/// <returns>True if there are no defined attributes.</returns>
		public override bool Empty() {
			bool returnValue = HPS_pinvoke.HPS_CircleKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		public override bool Equals(System.Object obj) {
			// Null or non-CircleKit objects give false. Other CircleKits are compared natively by
			// attribute state.
			if (obj == null) return false;
			CircleKit comp = obj as CircleKit;
			if (comp == null) return false;
			return Equals(comp);
		}

		/// <summary>Test for equality.</summary>
		/// <param name="a">A reference.</param>
		/// <param name="b">Another reference.</param>
		/// <returns>Reference equality, unless comparing against null.</returns>
		public static bool operator == (CircleKit a, CircleKit b) {
			// The same reference, or both operands null, gives true. Exactly one null operand
			// gives false. Otherwise the native comparison decides.
			if ((System.Object)a == (System.Object)b) return true;
			if (((System.Object)a == null) || ((System.Object)b == null)) return false;
			return a.Equals(b);
		}

		/// <summary>Test for inequality.</summary>
		/// <param name="a">A reference.</param>
		/// <param name="b">Another reference.</param>
		/// <returns>Reference inequality, even if comparing against null.</returns>
		public static bool operator != (CircleKit a, CircleKit b) {
			return !(a == b);
		}

		/// <summary>Return an integer hash key.</summary>
		/// <returns>An integer hash key based on the kit's type.</returns>
		public override int GetHashCode() {
			//this prevents part of the prime factor from being 0
			int hash = (this.ObjectType().GetHashCode());
			// Worked example: a starting hash of 1 becomes 60 here, 540 after the next line
			// and 573 after the line after that.
			hash = (hash ^ 61 ^ (hash >> 16));
			hash = (hash + (hash << 3));
			hash = (hash ^ (hash >> 4));
			// The multiply wraps because of unchecked, so large hashes never throw.
			hash = (unchecked(hash * (int)0x27d4eb2d));
			hash = (hash ^ (hash >> 15));
			return hash;
		}

		/// <summary>Tests whether this kit has an equivalent attribute combination as the input kit.</summary>
		/// <param name="in_kit">Another kit to check for attribute equivalence.</param>
		/// <returns>True if the attributes are equivalent.</returns>
		public bool Equals(CircleKit in_kit) {
			bool returnValue = HPS_pinvoke.HPS_CircleKit_Equals(cptr, HPS.CircleKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Sets the shader priority value.</summary>
		/// <param name="in_priority">The priority of the shader (higher priority draws on top).</param>
		/// <returns>This kit.</returns>
		public CircleKit SetPriority(int in_priority) {
			// Like every setter here, this returns the kit only after the pending check passes.
			HPS_pinvoke.HPS_CircleKit_SetPriority(cptr, in_priority);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset the priority.</summary>
		/// <returns>This kit.</returns>
		public CircleKit UnsetPriority() {
			HPS_pinvoke.HPS_CircleKit_UnsetPriority(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Shows the priority value.</summary>
		/// <param name="out_priority">The priority of the shader (higher priority draws on top).</param>
		/// <returns>True if set; otherwise, false for inherited or default values.</returns>
		public bool ShowPriority(out int out_priority) {
			bool returnValue = HPS_pinvoke.HPS_CircleKit_ShowPriority(cptr, out out_priority);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Sets the center of the circle.</summary>
		/// <param name="in_center">Center point.</param>
		/// <returns>This kit.</returns>
		public CircleKit SetCenter(Point in_center) {
			// The center is passed by reference to the native setter.
			HPS_pinvoke.HPS_CircleKit_SetCenter(cptr, ref in_center);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Sets the radius of the circle.</summary>
		/// <param name="in_radius">Circle radius.</param>
		/// <returns>This kit.</returns>
		public CircleKit SetRadius(System.Single in_radius) {
			HPS_pinvoke.HPS_CircleKit_SetRadius(cptr, in_radius);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Sets the normal direction of the circle.</summary>
		/// <param name="in_normal">Normal direction.</param>
		/// <returns>This kit.</returns>
		public CircleKit SetNormal(Vector in_normal) {
			HPS_pinvoke.HPS_CircleKit_SetNormal(cptr, ref in_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unsets the center.</summary>
		/// <returns>This kit.</returns>
		public CircleKit UnsetCenter() {
			// Each Unset call removes one value and chains like the setters.
			HPS_pinvoke.HPS_CircleKit_UnsetCenter(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unsets the radius.</summary>
		/// <returns>This kit.</returns>
		public CircleKit UnsetRadius() {
			HPS_pinvoke.HPS_CircleKit_UnsetRadius(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unsets the normal.</summary>
		/// <returns>This kit.</returns>
		public CircleKit UnsetNormal() {
			HPS_pinvoke.HPS_CircleKit_UnsetNormal(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset all aspects of this kit.</summary>
		/// <returns>This kit.</returns>
		public CircleKit UnsetEverything() {
			// One native call clears every directive in the kit.
			HPS_pinvoke.HPS_CircleKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Shows the center of the circle.</summary>
		/// <param name="out_center">Center point.</param>
		/// <returns>True if set; otherwise, false for inherited or default values.</returns>
		public System.Boolean ShowCenter(out Point out_center) {
			// Native code writes out_center. The bool tells whether it was set.
			System.Boolean returnValue = HPS_pinvoke.HPS_CircleKit_ShowCenter(cptr, out out_center);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Shows the radius of the circle.</summary>
		/// <param name="out_radius">Circle radius.</param>
		/// <returns>True if set; otherwise, false for inherited or default values.</returns>
		public System.Boolean ShowRadius(out System.Single out_radius) {
			System.Boolean returnValue = HPS_pinvoke.HPS_CircleKit_ShowRadius(cptr, out out_radius);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Shows the normal of the circle.</summary>
		/// <param name="out_normal">Normal direction.</param>
		/// <returns>True if set; otherwise, false for inherited or default values.</returns>
		public System.Boolean ShowNormal(out Vector out_normal) {
			System.Boolean returnValue = HPS_pinvoke.HPS_CircleKit_ShowNormal(cptr, out out_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Associates a block of user data with the Key tying into this kit.</summary>
		/// <param name="in_index">Data index.  Specific reserved indices are required for certain HPS functions to access data.</param>
		/// <param name="in_bytes">Number of bytes in the input data block.</param>
		/// <param name="in_data">User-defined data.</param>
		public unsafe CircleKit SetUserData(System.IntPtr in_index, System.UInt64 in_bytes, System.Byte[] in_data) {
			// fixed pins in_data so the garbage collector cannot move it during the native call.
			// The pointer is valid only inside this block, which is why the pending check sits
			// inside it. A null or empty array pins as a zero pointer.
			fixed (byte* p_in_data = in_data) {
				// The byte count comes from in_bytes, not from the array length.
				HPS_pinvoke.HPS_CircleKit_SetUserData_0(cptr, in_index, in_bytes, (System.IntPtr)p_in_data);
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Associates a block of user data with the Key tying into this kit.</summary>
		/// <param name="in_index">Data index.  Specific reserved indices are required for certain HPS functions to access data.</param>
		/// <param name="in_data">User-defined data.</param>
		public unsafe CircleKit SetUserData(System.IntPtr in_index, System.Byte[] in_data) {
			fixed (byte* p_in_data = in_data) {
				// The count is in_data.Length here, so a null in_data throws
				// NullReferenceException on this line.
				HPS_pinvoke.HPS_CircleKit_SetUserData_1(cptr, in_index, (System.IntPtr)p_in_data, in_data.Length);
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Associates blocks of user data with the Key tying into this kit.</summary>
		/// <param name="in_indices">Data indices.  Specific reserved indices are required for certain HPS functions to access data.</param>
		/// <param name="in_data">User-defined data.</param>
		public unsafe CircleKit SetUserData(System.IntPtr[] in_indices, System.Byte[][] in_data) {
			// The jagged array is converted to a ByteArrayArray before the indices are pinned, and
			// disposed once the native call returns.
			ByteArrayArray cast_in_data = new ByteArrayArray(in_data);
			fixed (System.IntPtr* p_in_indices = in_indices) {
				// Only the index count is passed explicitly. For example, two indices with two
				// byte blocks give a count of 2.
				HPS_pinvoke.HPS_CircleKit_SetUserData_2(cptr, (System.IntPtr)p_in_indices, in_indices.Length, cast_in_data.getCPtr());
				cast_in_data.Dispose();
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Unset a block of user data contained in the kit.</summary>
		/// <param name="in_index">Data block index to unset.</param>
		/// <returns>This kit.</returns>
		public CircleKit UnsetUserData(System.IntPtr in_index) {
			HPS_pinvoke.HPS_CircleKit_UnsetUserData_0(cptr, in_index);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Unset blocks of user data contained in the kit.</summary>
		/// <param name="in_indices">Data block indices to unset.</param>
		/// <returns>This kit.</returns>
		public unsafe CircleKit UnsetUserData(System.IntPtr[] in_indices) {
			fixed (System.IntPtr* p_in_indices = in_indices) {
				// Here the count comes before the pointer and is widened to UInt64, unlike
				// SetUserData_2, where the pointer comes before an int count.
				HPS_pinvoke.HPS_CircleKit_UnsetUserData_1(cptr, ((UInt64)in_indices.Length), (System.IntPtr)p_in_indices);
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>Unset all user data contained in the kit.</summary>
		/// <returns>This kit.</returns>
		public CircleKit UnsetAllUserData() {
			// One native call removes every user data block from the kit.
			HPS_pinvoke.HPS_CircleKit_UnsetAllUserData(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Show the number of user data blocks contained in the kit.</summary>
		/// <returns>The number of user data blocks contained in the kit.</returns>
		public ulong ShowUserDataCount() {
			// The count comes back as ulong, matching the native width.
			ulong returnValue = HPS_pinvoke.HPS_CircleKit_ShowUserDataCount(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Shows the indices associated with user data in the kit.</summary>
		/// <param name="out_indices">The data indices represented in the kit.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowUserDataIndices(out System.IntPtr[] out_indices) {
			System.Boolean returnValue;
			IntPtrArray converter_out_indices;
			System.IntPtr out_indicesPtr;
			// Native code returns a pointer to an index array rather than a managed array.
			returnValue = HPS_pinvoke.HPS_CircleKit_ShowUserDataIndices(cptr, out out_indicesPtr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// The pointer is wrapped only after the pending check, then ShowArray copies it into a
			// new managed array before the wrapper is disposed.
			converter_out_indices = new IntPtrArray(out_indicesPtr, true);
			converter_out_indices.ShowArray(out out_indices);
			converter_out_indices.Dispose();
			return returnValue;
		}

		/// <summary>Shows user data contained in the kit.</summary>
		/// <param name="in_index">Data index of the user data block to show.</param>
		/// <param name="out_data">User defined data associated with the key.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowUserData(System.IntPtr in_index, out System.Byte[] out_data) {
			System.Boolean returnValue;
			ByteArray converter_out_data;
			System.IntPtr out_dataPtr;
			// The requested block comes back as a pointer that ByteArray converts into a new
			// managed byte array.
			returnValue = HPS_pinvoke.HPS_CircleKit_ShowUserData_0(cptr, in_index, out out_dataPtr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			converter_out_data = new ByteArray(out_dataPtr, true);
			converter_out_data.ShowArray(out out_data);
			converter_out_data.Dispose();
			return returnValue;
		}

		/// <summary>Shows all user data contained in the kit.</summary>
		/// <param name="out_indices">The data indices represented in the kit.</param>
		/// <param name="out_data">User defined data associated with the key.</param>
		/// <returns>True if the directive is defined in the kit.</returns>
		public System.Boolean ShowUserData(out System.IntPtr[] out_indices, out System.Byte[][] out_data) {
			System.Boolean returnValue;
			IntPtrArray converter_out_indices;
			ByteArrayArray converter_out_data;
			System.IntPtr out_indicesPtr, out_dataPtr;
			// Both the index array and the data array come back as pointers from one native call.
			returnValue = HPS_pinvoke.HPS_CircleKit_ShowUserData_1(cptr, out out_indicesPtr, out out_dataPtr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// The indices are converted and disposed first, then the data blocks, each through its
			// own converter.
			converter_out_indices = new IntPtrArray(out_indicesPtr, true);
			converter_out_indices.ShowArray(out out_indices);
			converter_out_indices.Dispose();
			converter_out_data = new ByteArrayArray(out_dataPtr, true);
			converter_out_data.ShowArray(out out_data);
			converter_out_data.Dispose();
			return returnValue;
		}

	} // class CircleKit
} // namespace HPS
