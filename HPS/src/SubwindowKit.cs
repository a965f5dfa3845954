/*
 * Wraps a native subwindow kit: a free-standing collection of subwindow settings that can be
 * filled, copied, compared and read back without any segment. Like the control, every method
 * forwards to an HPS_pinvoke entry point with the kit's handle and rethrows any pending native
 * exception afterwards. Setters and unsetters return this for chaining, and show methods report
 * through a bool whether each setting is present. Kits can be copied wholesale with Set, or read
 * into a new kit with Show. Equality and emptiness are decided natively, while the hash code comes
 * from ObjectType().
 */
using System;
using HPS.hps;

namespace HPS
{
	/// <summary>
	/// <para>The SubwindowKit allows you to define the properties of a subwindow. Only those properties that have been set for the kit apply to subwindows that use it. All unset properties will be inherited from higher in the inclusion hierarchy.</para>
	/// <para>A kit has no identity; it just describes the properties used by the subwindow.</para>
	/// <para>NOTE: The kit does not need to be open when the set and show methods are invoked.</para>
	/// </summary>
	public class SubwindowKit : Kit
	{
		/// <summary>
		/// Binds an existing pointer with the given ownership. GetDefault calls this directly, and
		/// the public constructors start here with a zero handle.
		/// </summary>
		internal SubwindowKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

		/// <summary>
		/// Deletes the underlying C++ pointer.
		/// Note: Should not be called directly, but provided for completeness.
		/// </summary>
		protected internal override void deleteCptr()
		{
			// Deletes through the subwindow-kit entry point. It is called only from Dispose, while
			// the handle is nonzero and owned.
			HPS_pinvoke.HPS_SubwindowKit_delete(cptr);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		~SubwindowKit() {
			// The finalizer repeats Dispose for kits that were never disposed explicitly. Disposed
			// kits have finalization suppressed.
			Dispose();
		}

		/// <summary>
		/// Cleans up the unmanaged memory of the <see cref="HPS.SubwindowKit"/>.
		/// </summary>
		public override void Dispose()
		{
			// The lock keeps the check-then-delete sequence from running twice on one kit.
			lock(this)
			{
				if (cptr.Handle != global::System.IntPtr.Zero)
				{
					// Clearing ownership before deleting means a repeated Dispose cannot delete
					// the same native kit twice.
					if (cMemOwn) {
						this.cMemOwn = false;
						deleteCptr();
					}
					// After the handle is zeroed, further Dispose calls skip deletion, and native
					// calls pass a zero handle.
					cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// Suppression happens whether or not anything was deleted, and base.Dispose
				// follows inside the lock.
				global::System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		public SubwindowKit()
			: this(global::System.IntPtr.Zero, false)
		{
			// Unlike the control, the parameterless constructor always creates a native kit. The
			// kit starts out owned by this wrapper.
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_SubwindowKit_SubwindowKit_0();
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

    	/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_kit">Reference to existing C++ object to copy from.</param>
       public SubwindowKit(SubwindowKit in_kit)
			: this(global::System.IntPtr.Zero, false)
        {
            // This comparison uses the overloaded == below, which tests reference identity first.
            // A null source therefore returns true here, leaving an empty, unowned wrapper with no
            // native call.
            if (in_kit == (HPS.SubwindowKit)null) return;
            // The native copy is made from the source's handle. The result is bound to this
            // wrapper with ownership.
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_SubwindowKit_SubwindowKit_1(SubwindowKit.getCPtr(in_kit, false));
            rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }


		/// <summary>
		/// Returns the HPS type of the underlying object.
		/// </summary>
		/// <returns>
		/// The HPS type of the underlying object.
		/// </returns>
		public override Type ObjectType()
		{
			// Reports the type of the native object behind the handle. Show compares this value
			// with Type() to decide on a recast.
			Type ret = HPS_pinvoke.HPS_SubwindowKit_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <summary>
		/// Gets the default kit.
        /// </summary>
        /// <returns>The default kit.</returns>
		public static SubwindowKit GetDefault()
		{
			// The pointer from the native default goes straight to the internal constructor with
			// ownership, so each call returns a new wrapper that its caller disposes. The
			// exception check runs after that wrapper exists.
			SubwindowKit ret = new SubwindowKit(HPS_pinvoke.HPS_SubwindowKit_GetDefault(), true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

		/// <summary>
		/// Sets all of the properties of a kit to the same values as the other kit.
		/// </summary>
		/// <param name="in_kit">The provided kit.</param>
		public void Set(SubwindowKit in_kit)
		{
			// Copies every property of in_kit onto this kit's native object. The source is passed
			// without any change to its ownership.
			HPS_pinvoke.HPS_SubwindowKit_Set(cptr, SubwindowKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

        /// <param name="out_kit">The kit.</param>
		public void Show(out SubwindowKit out_kit)
		{
			// Show needs a target: a new native kit is created first. The native call then writes
			// this kit's settings into it.
			out_kit = new SubwindowKit();
			HPS_pinvoke.HPS_SubwindowKit_Show(cptr, SubwindowKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// When the filled kit reports a different object type, castObject supplies a matching
			// wrapper, which is cast back to SubwindowKit.
			if(out_kit.Type() != out_kit.ObjectType()) out_kit = (SubwindowKit)HPSInternalTypeCast.castObject(out_kit);
		}

		/// <summary>
		/// Returns true if no subwindow-related properties have been set for the kit.
		/// </summary>
		/// <returns>
		/// <c>true</c> if no subwindow-related properties have been set for the kit; otherwise, <c>false</c>.
		/// </returns>
		public override bool Empty()
		{
			// Emptiness is decided natively. A kit that has only had Unset calls made on it is
			// judged by the same native test.
			bool ret = HPS_pinvoke.HPS_SubwindowKit_Empty(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <summary>
        /// Determines whether the specified <see cref="System.Object" /> is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="System.Object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj) {
            // A null object is rejected before the type test.
            if (obj == null) return false;
            // as yields null for any object that is not a SubwindowKit, instead of throwing.
            SubwindowKit subwindow_kit = obj as SubwindowKit;
            // This goes through operator==: for a null subwindow_kit the reference test sees null
            // == null and returns true, so non-kits end here as unequal. For a real kit, the null
            // test returns false.
            if (subwindow_kit == (SubwindowKit)null) return false;
            // The argument's static type is SubwindowKit, so this resolves to the native-comparing
            // Equals(SubwindowKit) overload rather than recursing into this method.
            return Equals(subwindow_kit);
        }

        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator ==(SubwindowKit a, SubwindowKit b) {
            // The same reference, including two nulls, is equal without any native call.
            if ((object)a == (object)b) return true;
            // Exactly one null operand makes the pair unequal. This also keeps a.Equals from being
            // called on null.
            if ((object)a == null || (object)b == null) return false;
            // With both operands typed SubwindowKit, this picks the native comparison overload of
            // Equals.
            return a.Equals(b);
        }

        /// <summary>
        /// Implements the operator !=.
        /// </summary>
        /// <param name="a">a.</param>
        /// <param name="b">The b.</param>
        /// <returns>
        /// The result of the operator.
        /// </returns>
        public static bool operator !=(SubwindowKit a, SubwindowKit b) {
            // Defined as the negation of ==, so the two operators agree on every pair, nulls
            // included.
            return !(a == b);
        }

        /// <summary>
        /// Serves as a hash function for a particular type.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="HPS.SubwindowKit" />.
        /// </returns>
        public override int GetHashCode() {
            // The seed is ObjectType(); the kit's settings do not enter the hash.
            int hash = ObjectType().GetHashCode();
            // hash is an int, so >> is an arithmetic shift that copies the sign bit. Worked from a
            // seed of 0: (0 ^ 61) ^ 0 gives 61.
            hash = (hash ^ 61) ^ ((int)hash >> 16);
            // Adds hash shifted left by 3 (times 8). Continuing the example: 61 + 488 = 549.
            hash = hash + (hash << 3);
            // Folds high bits down. Continuing: 549 >> 4 = 34, and 549 ^ 34 = 519.
            hash = hash ^ ((int)hash >> 4);
            // In C#'s default unchecked context this multiply wraps on overflow instead of
            // throwing.
            hash = hash * 0x27d4eb2d;
            // A final shift-and-xor folds the upper bits of the product back into the low ones.
            hash = hash ^ ((int)hash >> 15);
            return hash;
        }

		/// <summary>
		/// Returns whether or not the two kits are identical for the purposes of subwindows.
		/// </summary>
		/// <param name="in_kit">The provided kit.</param>
		/// <returns>
		/// <c>true</c> if the two kits are identical for the purposes of subwindows; <c>false</c> otherwise.
		/// </returns>
		public bool Equals(SubwindowKit in_kit)
		{
			// Compares the two kits' settings natively. The argument's handle is taken without
			// ownership change.
			bool ret = HPS_pinvoke.HPS_SubwindowKit_Equals(cptr, SubwindowKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

		/// <summary>
		/// Returns a subwindow kit that has the following attributes set to the indicated values, with the remainder of them appearing unset: position, type.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit attribute.
		/// </returns>
        /// <param name="in_subwindow_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
        /// <param name="in_subwindow_type">The desired geometry for the subwindow.</param>
		public SubwindowKit SetSubwindow(Rectangle in_subwindow_position, Subwindow.Type in_subwindow_type)
		{
			// The position rectangle is this method's own copy, passed by ref; the caller's value
			// stays untouched.
			HPS_pinvoke.HPS_SubwindowKit_SetSubwindow_0_0(cptr, ref in_subwindow_position, in_subwindow_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// <para>Returns a subwindow kit that has ONLY the following attributes set to the indicated values, with the remainder of them appearing unset: position.</para>
		/// <para>WARNING: Because no window type is specified, this is only useful as a method to remove the subwindow position influences. The results of using it with a kit that does not already have subwindow null attributes applied is undefined.</para>
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit attribute.
		/// </returns>
        /// <param name="in_subwindow_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
		public SubwindowKit SetSubwindow(Rectangle in_subwindow_position)
		{
			// Sends only the position, through its own entry point, with no type.
			HPS_pinvoke.HPS_SubwindowKit_SetSubwindow_0_1(cptr, ref in_subwindow_position);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Returns a subwindow kit that has the following attributes set to the indicated values, with the remainder of them appearing unset: position, offsets, type.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit attribute.
		/// </returns>
        /// <param name="in_subwindow_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
        /// <param name="in_subwindow_offsets">The offsets from the given {x,y} location.</param>
        /// <param name="in_subwindow_type">The desired geometry for the subwindow.</param>
		public SubwindowKit SetSubwindow(Rectangle in_subwindow_position, IntRectangle in_subwindow_offsets, Subwindow.Type in_subwindow_type)
		{
			// Position and integer offsets both pass by ref as local copies, alongside the type.
			HPS_pinvoke.HPS_SubwindowKit_SetSubwindow_1_0(cptr, ref in_subwindow_position, ref in_subwindow_offsets, in_subwindow_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// <para>Returns a subwindow kit that has ONLY the following attributes set to the indicated values, with the remainder of them appearing unset: position, offsets.</para>
		/// <para>WARNING: Because no window type is specified, this is only useful as a method to remove the subwindow position influences. The results of using it with a kit that does not already have subwindow null attributes applied is undefined.</para>
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit attribute.
		/// </returns>
        /// <param name="in_subwindow_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
        /// <param name="in_subwindow_offsets">The offsets from the given {x,y} location.</param>
		public SubwindowKit SetSubwindow(Rectangle in_subwindow_position, IntRectangle in_subwindow_offsets)
		{
			// Position and offsets without a type, through a separate entry point from the typed
			// overload.
			HPS_pinvoke.HPS_SubwindowKit_SetSubwindow_1_1(cptr, ref in_subwindow_position, ref in_subwindow_offsets);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the background mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit background attribute.
		/// </returns>
        /// <param name="in_bg_type">The background type.</param>
        /// <param name="in_definition_name">The name of the gradient color-map segment to be applied to the background.</param>
		public SubwindowKit SetBackground(Subwindow.Background in_bg_type, string in_definition_name)
		{
			// Sends the background type together with a definition name marshalled as a string.
			HPS_pinvoke.HPS_SubwindowKit_SetBackground_0(cptr, in_bg_type, in_definition_name);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the background mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit background attribute.
		/// </returns>
        /// <param name="in_bg_type">The background type.</param>
		public SubwindowKit SetBackground(Subwindow.Background in_bg_type)
		{
			// Sends the background type alone, without a definition name.
			HPS_pinvoke.HPS_SubwindowKit_SetBackground_1(cptr, in_bg_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the border mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit border attribute.
		/// </returns>
        /// <param name="in_border_type">The border type.</param>
		public SubwindowKit SetBorder(Subwindow.Border in_border_type)
		{
			// Sets the border on the kit, not on a segment. The kit need not be open.
			HPS_pinvoke.HPS_SubwindowKit_SetBorder(cptr, in_border_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the rendering algorithm.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow kit rendering algorithm attribute.
		/// </returns>
        /// <param name="in_hsra">The rendering algorithm.</param>
		public SubwindowKit SetRenderingAlgorithm(Subwindow.RenderingAlgorithm in_hsra)
		{
			// Sends the rendering algorithm as its enum value and returns this for chaining.
			HPS_pinvoke.HPS_SubwindowKit_SetRenderingAlgorithm(cptr, in_hsra);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the model compare mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set model compare mode attribute.
		/// </returns>
        /// <param name="in_state">Whether the model compare mode should be <c>true</c> or <c>false</c>.</param>
        /// <param name="in_source1">The first segment to be compared.</param>
        /// <param name="in_source2">The second segment to be compared.</param>
		public SubwindowKit SetModelCompareMode(bool in_state, SegmentKey in_source1, SegmentKey in_source2)
		{
			// The state plus two source segments, passed as handles without ownership transfer.
			HPS_pinvoke.HPS_SubwindowKit_SetModelCompareMode_0_0(cptr, in_state, SegmentKey.getCPtr(in_source1, false), SegmentKey.getCPtr(in_source2, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the model compare mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set model compare mode attribute.
		/// </returns>
        /// <param name="in_state">Whether the model compare mode should be <c>true</c> or <c>false</c>.</param>
        /// <param name="in_source1">The first segment to be compared.</param>
		public SubwindowKit SetModelCompareMode(bool in_state, SegmentKey in_source1)
		{
			// The state plus a single source segment.
			HPS_pinvoke.HPS_SubwindowKit_SetModelCompareMode_0_1(cptr, in_state, SegmentKey.getCPtr(in_source1, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the model compare mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set model compare mode attribute.
		/// </returns>
        /// <param name="in_state">Whether the model compare mode should be <c>true</c> or <c>false</c>.</param>
		public SubwindowKit SetModelCompareMode(bool in_state)
		{
			// The state alone, with no segments.
			HPS_pinvoke.HPS_SubwindowKit_SetModelCompareMode_0_2(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the model compare mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set model compare mode attribute.
		/// </returns>
        /// <param name="in_source1">The first segment to be compared.</param>
        /// <param name="in_source2">The second segment to be compared.</param>
		public SubwindowKit SetModelCompareMode(SegmentKey in_source1, SegmentKey in_source2)
		{
			// Two sources without a state. Each overload uses a distinct entry point.
			HPS_pinvoke.HPS_SubwindowKit_SetModelCompareMode_1(cptr, SegmentKey.getCPtr(in_source1, false), SegmentKey.getCPtr(in_source2, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the subwindow.
		/// </summary>
		/// <returns>
		/// Self-reference.
		/// </returns>
		public SubwindowKit UnsetSubwindow()
		{
			// Clears only the subwindow position and type setting on this kit.
			HPS_pinvoke.HPS_SubwindowKit_UnsetSubwindow(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the background.
		/// </summary>
		/// <returns>
		/// Self-reference.
		/// </returns>
		public SubwindowKit UnsetBackground()
		{
			HPS_pinvoke.HPS_SubwindowKit_UnsetBackground(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the border.
		/// </summary>
		/// <returns>
		/// Self-reference.
		/// </returns>
		public SubwindowKit UnsetBorder()
		{
			HPS_pinvoke.HPS_SubwindowKit_UnsetBorder(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the rendering algorithm.
		/// </summary>
		/// <returns>
		/// Self-reference.
		/// </returns>
		public SubwindowKit UnsetRenderingAlgorithm()
		{
			HPS_pinvoke.HPS_SubwindowKit_UnsetRenderingAlgorithm(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets the model compare mode.
		/// </summary>
		/// <returns>
		/// Self-reference.
		/// </returns>
		public SubwindowKit UnsetModelCompareMode()
		{
			HPS_pinvoke.HPS_SubwindowKit_UnsetModelCompareMode(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Unsets all subwindow-related attributes.
		/// </summary>
		/// <returns>
		/// Self-reference.
		/// </returns>
		public SubwindowKit UnsetEverything()
		{
			// Clears all subwindow-related settings in one call. Afterwards Empty is what reports
			// whether anything remains.
			HPS_pinvoke.HPS_SubwindowKit_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		// Show
        /// <param name="out_subwindow_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
        /// <param name="out_subwindow_offsets">The offsets from the given {x,y} location.</param>
        /// <param name="out_subwindow_type">The desired geometry for the subwindow.</param>
		/// <returns>
		/// <c>true</c> if the subwindow has been set for the kit; <c>false</c> otherwise.
		/// </returns>
		public bool ShowSubwindow(out Rectangle out_subwindow_position, out IntRectangle out_subwindow_offsets, out Subwindow.Type out_subwindow_type)
		{
			// Native code writes all three out values. The bool says whether a subwindow setting
			// exists in the kit.
			bool ret = HPS_pinvoke.HPS_SubwindowKit_ShowSubwindow(cptr, out out_subwindow_position, out out_subwindow_offsets, out out_subwindow_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <param name="out_bg_type">The background type.</param>
        /// <param name="out_definition_name">The name of the gradient color-map segment to be applied to the background.</param>
		/// <returns>
		/// <c>true</c> if the background has been set for the kit; <c>false</c> otherwise.
		/// </returns>
		public bool ShowBackground(out Subwindow.Background out_bg_type, out string out_definition_name)
		{
			bool ret;
			global::System.IntPtr intPtr_out_definition_name;
			// The name comes back as a native string pointer alongside the background type.
			ret = HPS_pinvoke.HPS_SubwindowKit_ShowBackground(cptr, out out_bg_type,out intPtr_out_definition_name);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// The InternalString takes ownership of the pointer (true). It is disposed right after
			// its text is copied into a managed string.
			InternalString tmp_out_definition_name = new InternalString(intPtr_out_definition_name, true);
			out_definition_name = tmp_out_definition_name.ToString();
			tmp_out_definition_name.Dispose();
			return ret;
		}

        /// <param name="out_border_type">The border type.</param>
		/// <returns>
		/// <c>true</c> if the border has been set for the kit; <c>false</c> otherwise.
		/// </returns>
		public bool ShowBorder(out Subwindow.Border out_border_type)
		{
			// Reads the border into the out parameter and reports whether one is set.
			bool ret = HPS_pinvoke.HPS_SubwindowKit_ShowBorder(cptr, out out_border_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <param name="out_hsra">The rendering algorithm.</param>
		/// <returns>
		/// <c>true</c> if the rendering algorithm has been set for the kit; <c>false</c> otherwise.
		/// </returns>
		public bool ShowRenderingAlgorithm(out Subwindow.RenderingAlgorithm out_hsra)
		{
			// Reads the rendering algorithm and reports whether one is set.
			bool ret = HPS_pinvoke.HPS_SubwindowKit_ShowRenderingAlgorithm(cptr, out out_hsra);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <param name="out_state">Whether the model compare mode is <c>true</c> or <c>false</c>.</param>
        /// <param name="out_source1">The first segment to be compared.</param>
        /// <param name="out_source2">The second segment to be compared.</param>
		/// <returns>
		/// <c>true</c> if the model compare mode has been set for the kit; <c>false</c> otherwise.
		/// </returns>
		public bool ShowModelCompareMode(out bool out_state, out SegmentKey out_source1, out SegmentKey out_source2)
		{
			// The key wrappers must exist before the call, because native code fills them through
			// their handles.
			out_source1 = new SegmentKey();
			out_source2 = new SegmentKey();
			bool ret = HPS_pinvoke.HPS_SubwindowKit_ShowModelCompareMode(cptr, out out_state, SegmentKey.getCPtr(out_source1, false), SegmentKey.getCPtr(out_source2, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// Each key is recast independently when its wrapper type differs from the type of the
			// native key it now refers to.
			if(out_source1.Type() != out_source1.ObjectType()) out_source1 = (SegmentKey)HPSInternalTypeCast.castObject(out_source1);
			if(out_source2.Type() != out_source2.ObjectType()) out_source2 = (SegmentKey)HPSInternalTypeCast.castObject(out_source2);
			return ret;
		}

	} // end class SubwindowKit
} // end namespace
