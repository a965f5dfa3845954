/*
 * Wraps a native subwindow-control object that is bound to one segment key, and forwards every
 * set, unset and show request to it through a dedicated HPS_pinvoke entry point for each overload.
 * Every call passes the wrapper's handle (cptr) and then checks HPSPendingException. Any exception
 * the native call left pending is rethrown, so a failure surfaces as a managed exception right
 * after the call that caused it. Setters and unsetters return this, so several calls can be
 * chained on one control. Show methods fill their out parameters from native state and report
 * through their bool result whether that setting is present. The native object is deleted only by
 * Dispose or the finalizer, and only while this wrapper owns it.
 */
using System;
using HPS.hps;

namespace HPS
{
	/// <summary>
	/// This class provides notifier control functions for subwindows on segment keys.
	/// </summary>
	public class SubwindowControl : Control
	{
		/// <summary>
		/// Binds an existing native pointer with the given ownership flag. The public constructors
		/// enter here with a zero handle and no ownership, then bind the pointer they create.
		/// </summary>
		internal SubwindowControl(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

		/// <summary>
		/// Deletes the underlying C++ pointer.
		/// Note: Should not be called directly, but provided for completeness.
		/// </summary>
		protected internal override void deleteCptr()
		{
			// Deletes through the subwindow-control entry point. Dispose reaches this only while
			// the handle is nonzero and the wrapper owns it.
			HPS_pinvoke.HPS_SubwindowControl_delete(cptr);
		}

		/// <summary>
		/// Destructor
		/// </summary>
		~SubwindowControl() {
			// The finalizer runs the same cleanup as an explicit Dispose. An object that was
			// already disposed never gets here, because Dispose suppresses finalization.
			Dispose();
		}

		/// <summary>
		/// Cleans up the unmanaged memory of the <see cref="HPS.SubwindowControl"/>.
		/// </summary>
		public override void Dispose()
		{
			// Locking on the instance serializes concurrent Dispose calls on the same object, so
			// the ownership test and the deletion happen once.
			lock(this)
			{
				if (cptr.Handle != global::System.IntPtr.Zero)
				{
					// Ownership is cleared before deleting, so a second Dispose, or one re-entered
					// from deleteCptr, finds nothing left to delete.
					if (cMemOwn) {
						this.cMemOwn = false;
						deleteCptr();
					}
					// A zero handle makes every later Dispose skip this block. Native calls made
					// after disposal pass this zero handle.
					cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
				}
				// Finalization is suppressed on every path, even when the handle was already zero.
				// base.Dispose still runs inside the lock.
				global::System.GC.SuppressFinalize(this);
				base.Dispose();
			}
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="in_seg">The name of the segment in which to operate.</param>
		public SubwindowControl(SegmentKey in_seg)
			: this(global::System.IntPtr.Zero, false)
		{
			// A null segment leaves the control with a zero handle and no ownership. No exception
			// is raised, and no native object is created.
			if ((Key)in_seg == (Key)null) return;
			// The segment's handle is passed to the native constructor with false, so the segment
			// wrapper is not asked to give up its native memory.
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_SubwindowControl_SubwindowControl_0(Key.getCPtr(in_seg, false));
			// The returned pointer is bound with ownership before the pending-exception check
			// runs. This wrapper therefore already holds it when a constructor error is rethrown.
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

    	/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="in_that">Reference to existing C++ object to copy from.</param>
       public SubwindowControl(SubwindowControl in_that)
			: this(global::System.IntPtr.Zero, false)
        {
            // A null source gives the same empty, unowned control as a null segment does in the
            // other constructor.
            if (in_that == null) return;
            // The copy is built natively from the source's handle. The pointer that comes back is
            // then bound to this wrapper with ownership, while the source keeps its own.
            global::System.IntPtr cPtr = HPS_pinvoke.HPS_SubwindowControl_SubwindowControl_1(SubwindowControl.getCPtr(in_that, false));
            rebind(cPtr, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

		/// <summary>
		/// Returns the HPS type of the instance.
		/// </summary>
		/// <returns>
		/// The HPS type of the instance.
		/// </returns>
		public override Type Type()
		{
			// Type() and ObjectType() each ask the native side. ShowModelCompareMode compares
			// these two values on the keys it returns to decide whether to recast them.
			Type ret = HPS_pinvoke.HPS_SubwindowControl_Type(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

		/// <summary>
		/// Returns the HPS type of the underlying object.
		/// </summary>
		/// <returns>
		/// The HPS type of the underlying object.
		/// </returns>
		public override Type ObjectType()
		{
			Type ret = HPS_pinvoke.HPS_SubwindowControl_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

		/// <summary>
		/// Returns a subwindow object that has the following attributes set to the indicated values, with the remainder of them appearing unset: position, type.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow attribute.
		/// </returns>
        /// <param name="in_window_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
        /// <param name="in_type">The desired geometry for the subwindow.</param>
		public SubwindowControl SetSubwindow(Rectangle in_window_position, Subwindow.Type in_type)
		{
			// in_window_position is a by-value parameter, so passing it by ref hands the native
			// call this method's copy; the caller's rectangle is never changed.
			HPS_pinvoke.HPS_SubwindowControl_SetSubwindow_0_0(cptr, ref in_window_position, in_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// <para>Returns a subwindow object that has ONLY the following attributes set to the indicated values, with the remainder of them appearing unset: position.</para>
		/// <para>WARNING: Because no window type is specified, this is only useful as a method to remove the subwindow position influences. The results of using it with a segment key that does not already have subwindow null attributes applied is undefined.</para>
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow attribute.
		/// </returns>
        /// <param name="in_window_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
		public SubwindowControl SetSubwindow(Rectangle in_window_position)
		{
			// Only the position travels in this call, through its own entry point, with the same
			// by-ref local-copy convention as the typed overload.
			HPS_pinvoke.HPS_SubwindowControl_SetSubwindow_0_1(cptr, ref in_window_position);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Returns a subwindow object that has the following attributes set to the indicated values, with the remainder of them appearing unset: position, offsets, type.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow attribute.
		/// </returns>
        /// <param name="in_window_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
        /// <param name="in_window_offsets">The offsets from the given {x,y} location.</param>
        /// <param name="in_type">The desired geometry for the subwindow.</param>
		public SubwindowControl SetSubwindow(Rectangle in_window_position, IntRectangle in_window_offsets, Subwindow.Type in_type)
		{
			// Both rectangles go by ref under the same local-copy rule. Offsets are an
			// IntRectangle, while the position is a floating Rectangle.
			HPS_pinvoke.HPS_SubwindowControl_SetSubwindow_1_0(cptr, ref in_window_position, ref in_window_offsets, in_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// <para>Returns a subwindow object that has ONLY the following attributes set to the indicated values, with the remainder of them appearing unset: position, offsets.</para>
		/// <para>WARNING: Because no window type is specified, this is only useful as a method to remove the subwindow position influences. The results of using it with a segment key that does not already have subwindow null attributes applied is undefined.</para>
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow attribute.
		/// </returns>
        /// <param name="in_window_position">The {x,y} location and the {width,height} dimensions that the subwindow should take up, in world coordinates.</param>
        /// <param name="in_window_offsets">The offsets from the given {x,y} location.</param>
		public SubwindowControl SetSubwindow(Rectangle in_window_position, IntRectangle in_window_offsets)
		{
			HPS_pinvoke.HPS_SubwindowControl_SetSubwindow_1_1(cptr, ref in_window_position, ref in_window_offsets);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the background mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow background attribute.
		/// </returns>
        /// <param name="in_bg_type">The background type.</param>
        /// <param name="in_definition_name">The name of the gradient color-map segment to be applied to the background.</param>
		public SubwindowControl SetBackground(Subwindow.Background in_bg_type, string in_definition_name)
		{
			// The background type and the definition name cross together. The string is marshalled
			// by the HPS_pinvoke declaration.
			HPS_pinvoke.HPS_SubwindowControl_SetBackground_0(cptr, in_bg_type, in_definition_name);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the background mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow background attribute.
		/// </returns>
        /// <param name="in_bg_type">The background type.</param>
		public SubwindowControl SetBackground(Subwindow.Background in_bg_type)
		{
			// This overload sends only the background type, through a separate entry point, with
			// no definition name.
			HPS_pinvoke.HPS_SubwindowControl_SetBackground_1(cptr, in_bg_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the border mode.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow border attribute.
		/// </returns>
        /// <param name="in_border_type">The border type.</param>
		public SubwindowControl SetBorder(Subwindow.Border in_border_type)
		{
			// The border type is sent as its enum value. Chaining continues from the returned
			// this.
			HPS_pinvoke.HPS_SubwindowControl_SetBorder(cptr, in_border_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return this;
		}

		/// <summary>
		/// Sets the rendering algorithm.
		/// </summary>
		/// <returns>
		/// Self-reference to the set subwindow rendering algorithm attribute.
		/// </returns>
        /// <param name="in_hsra">The rendering algorithm.</param>
		public SubwindowControl SetRenderingAlgorithm(Subwindow.RenderingAlgorithm in_hsra)
		{
			HPS_pinvoke.HPS_SubwindowControl_SetRenderingAlgorithm(cptr, in_hsra);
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
		public SubwindowControl SetModelCompareMode(bool in_state, SegmentKey in_source1, SegmentKey in_source2)
		{
			// Both source segments cross as handles without ownership transfer, together with the
			// on/off state.
			HPS_pinvoke.HPS_SubwindowControl_SetModelCompareMode_0_0(cptr, in_state, SegmentKey.getCPtr(in_source1, false), SegmentKey.getCPtr(in_source2, false));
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
		public SubwindowControl SetModelCompareMode(bool in_state, SegmentKey in_source1)
		{
			// Variant with the state and a single source segment, using its own entry point.
			HPS_pinvoke.HPS_SubwindowControl_SetModelCompareMode_0_1(cptr, in_state, SegmentKey.getCPtr(in_source1, false));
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
		public SubwindowControl SetModelCompareMode(bool in_state)
		{
			// Variant with the state alone; no segment handles are passed.
			HPS_pinvoke.HPS_SubwindowControl_SetModelCompareMode_0_2(cptr, in_state);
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
		public SubwindowControl SetModelCompareMode(SegmentKey in_source1, SegmentKey in_source2)
		{
			// Variant with two sources and no state argument. Each of the four SetModelCompareMode
			// overloads maps to a distinct entry point.
			HPS_pinvoke.HPS_SubwindowControl_SetModelCompareMode_1(cptr, SegmentKey.getCPtr(in_source1, false), SegmentKey.getCPtr(in_source2, false));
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
		public SubwindowControl UnsetSubwindow()
		{
			// Each Unset method clears one setting on the segment and returns this.
			// UnsetEverything clears all of them in one native call.
			HPS_pinvoke.HPS_SubwindowControl_UnsetSubwindow(cptr);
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
		public SubwindowControl UnsetBackground()
		{
			HPS_pinvoke.HPS_SubwindowControl_UnsetBackground(cptr);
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
		public SubwindowControl UnsetBorder()
		{
			HPS_pinvoke.HPS_SubwindowControl_UnsetBorder(cptr);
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
		public SubwindowControl UnsetRenderingAlgorithm()
		{
			HPS_pinvoke.HPS_SubwindowControl_UnsetRenderingAlgorithm(cptr);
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
		public SubwindowControl UnsetModelCompareMode()
		{
			HPS_pinvoke.HPS_SubwindowControl_UnsetModelCompareMode(cptr);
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
		public SubwindowControl UnsetEverything()
		{
			// A single native call removes every subwindow-related setting, rather than the five
			// separate Unset calls above.
			HPS_pinvoke.HPS_SubwindowControl_UnsetEverything(cptr);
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
		/// <c>true</c> if the subwindow has been set for this object; <c>false</c> otherwise.
		/// </returns>
		public bool ShowSubwindow(out Rectangle out_subwindow_position, out IntRectangle out_subwindow_offsets, out Subwindow.Type out_subwindow_type)
		{
			// The native call writes all three out parameters directly. The bool tells whether a
			// subwindow setting exists on the segment.
			bool ret = HPS_pinvoke.HPS_SubwindowControl_ShowSubwindow(cptr, out out_subwindow_position, out out_subwindow_offsets, out out_subwindow_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <param name="out_bg_type">The background type.</param>
        /// <param name="out_definition_name">The name of the gradient color-map segment to be applied to the background.</param>
		/// <returns>
		/// <c>true</c> if the background has been set for this object; <c>false</c> otherwise.
		/// </returns>
		public bool ShowBackground(out Subwindow.Background out_bg_type, out string out_definition_name)
		{
			bool ret;
			global::System.IntPtr intPtr_out_definition_name;
			// The definition name comes back as a native string pointer, not a managed string.
			ret = HPS_pinvoke.HPS_SubwindowControl_ShowBackground(cptr, out out_bg_type,out intPtr_out_definition_name);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// Passing true gives the InternalString ownership of that pointer. It is disposed as
			// soon as its text has been copied into a managed string.
			InternalString tmp_out_definition_name = new InternalString(intPtr_out_definition_name, true);
			out_definition_name = tmp_out_definition_name.ToString();
			tmp_out_definition_name.Dispose();
			return ret;
		}

        /// <param name="out_border_type">The border type.</param>
		/// <returns>
		/// <c>true</c> if the border has been set for this object; <c>false</c> otherwise.
		/// </returns>
		public bool ShowBorder(out Subwindow.Border out_border_type)
		{
			bool ret = HPS_pinvoke.HPS_SubwindowControl_ShowBorder(cptr, out out_border_type);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <param name="out_hsra">The rendering algorithm.</param>
		/// <returns>
		/// <c>true</c> if the rendering algorithm has been set for this object; <c>false</c> otherwise.
		/// </returns>
		public bool ShowRenderingAlgorithm(out Subwindow.RenderingAlgorithm out_hsra)
		{
			bool ret = HPS_pinvoke.HPS_SubwindowControl_ShowRenderingAlgorithm(cptr, out out_hsra);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret;
		}

        /// <param name="out_state">Whether the model compare mode is <c>true</c> or <c>false</c>.</param>
        /// <param name="out_source1">The first segment to be compared.</param>
        /// <param name="out_source2">The second segment to be compared.</param>
		/// <returns>
		/// <c>true</c> if the model compare mode has been set for this object; <c>false</c> otherwise.
		/// </returns>
		public bool ShowModelCompareMode(out bool out_state, out SegmentKey out_source1, out SegmentKey out_source2)
		{
			// New key wrappers are created first because the native call fills them through their
			// handles. An out parameter must be assigned before its handle can be taken.
			out_source1 = new SegmentKey();
			out_source2 = new SegmentKey();
			bool ret = HPS_pinvoke.HPS_SubwindowControl_ShowModelCompareMode(cptr, out out_state, SegmentKey.getCPtr(out_source1, false), SegmentKey.getCPtr(out_source2, false));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			// If a key's Type() differs from the ObjectType() of the native key now behind it,
			// castObject returns a replacement wrapper, which is cast back to SegmentKey.
			if(out_source1.Type() != out_source1.ObjectType()) out_source1 = (SegmentKey)HPSInternalTypeCast.castObject(out_source1);
			if(out_source2.Type() != out_source2.ObjectType()) out_source2 = (SegmentKey)HPSInternalTypeCast.castObject(out_source2);
			return ret;
		}

	} // end class SubwindowControl
} // end namespace
