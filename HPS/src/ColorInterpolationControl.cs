/*
 * Reads and changes color interpolation settings on one segment through a native control bound to
 * a SegmentKey. Six flags are handled alike: face, edge and vertex color, and face, edge and
 * vertex index. Each has a Set method taking a bool, an Unset method, and a Show method whose out
 * value and bool result come from native code. Set and Unset return this so changes chain, and
 * UnsetEverything clears the settings in one call. After every native call, a pending native error
 * is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class ColorInterpolationControl : Control
	{
		internal ColorInterpolationControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_delete(cptr);
		}

		~ColorInterpolationControl()
		{
			Dispose();
		}

		/// <summary>
		/// Frees the native control only if this wrapper owns it. The flag is cleared first and the
		/// handle zeroed, so repeated calls, including from the finalizer, release nothing twice.
		/// </summary>
		public override void Dispose()
		{
			lock (this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						cMemOwn = false;
						deleteCptr();
					}
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				base.Dispose();
			}
		}

		/// <summary>
		/// A null segment returns early and leaves a zero handle; otherwise the control is created
		/// for in_seg and bound with true as the ownership flag.
		/// </summary>
		public ColorInterpolationControl(SegmentKey in_seg) : this(IntPtr.Zero, false)
		{
			if (in_seg == null) return;
			IntPtr p = HPS_pinvoke.HPS_ColorInterpolationControl_ColorInterpolationControl_0(SegmentKey.getCPtr(in_seg, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		/// <summary>
		/// Copying builds a second native control from in_that's pointer; a null source returns
		/// early with a zero handle.
		/// </summary>
		public ColorInterpolationControl(ColorInterpolationControl in_that) : this(IntPtr.Zero, false)
		{
			if (in_that == null) return;
			IntPtr p = HPS_pinvoke.HPS_ColorInterpolationControl_ColorInterpolationControl_1(ColorInterpolationControl.getCPtr(in_that, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		/// <summary>
		/// Unlike the wedge wrappers, this class overrides Type() as well as ObjectType(), and
		/// native code answers both.
		/// </summary>
		public override Type Type()
		{
			Type tmp = HPS_pinvoke.HPS_ColorInterpolationControl_Type(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public override Type ObjectType()
		{
			Type tmp = HPS_pinvoke.HPS_ColorInterpolationControl_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// Passing false is a different native call from UnsetFaceColor, so an explicit false and
		/// an unset flag are kept apart.
		/// </summary>
		public ColorInterpolationControl SetFaceColor(bool in_state)
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_SetFaceColor(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl SetEdgeColor(bool in_state)
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_SetEdgeColor(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl SetVertexColor(bool in_state)
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_SetVertexColor(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl SetFaceIndex(bool in_state)
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_SetFaceIndex(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl SetEdgeIndex(bool in_state)
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_SetEdgeIndex(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl SetVertexIndex(bool in_state)
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_SetVertexIndex(cptr, in_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		/// <summary>
		/// Each Unset call forwards only the control's handle and returns this for chaining.
		/// </summary>
		public ColorInterpolationControl UnsetFaceColor()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_UnsetFaceColor(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl UnsetEdgeColor()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_UnsetEdgeColor(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl UnsetVertexColor()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_UnsetVertexColor(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl UnsetFaceIndex()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_UnsetFaceIndex(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl UnsetEdgeIndex()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_UnsetEdgeIndex(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public ColorInterpolationControl UnsetVertexIndex()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_UnsetVertexIndex(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		/// <summary>
		/// Clears the settings in one native call instead of calling each Unset method.
		/// </summary>
		public ColorInterpolationControl UnsetEverything()
		{
			HPS_pinvoke.HPS_ColorInterpolationControl_UnsetEverything(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		/// <summary>
		/// Native code writes out_state, and the returned bool is native code's own result, so read
		/// out_state together with it.
		/// </summary>
		public bool ShowFaceColor(out bool out_state)
		{
			bool tmp = HPS_pinvoke.HPS_ColorInterpolationControl_ShowFaceColor(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowEdgeColor(out bool out_state)
		{
			bool tmp = HPS_pinvoke.HPS_ColorInterpolationControl_ShowEdgeColor(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowVertexColor(out bool out_state)
		{
			bool tmp = HPS_pinvoke.HPS_ColorInterpolationControl_ShowVertexColor(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// The index flags follow the same pattern as the color flags above: out_state is filled
		/// natively and the bool is passed straight through.
		/// </summary>
		public bool ShowFaceIndex(out bool out_state)
		{
			bool tmp = HPS_pinvoke.HPS_ColorInterpolationControl_ShowFaceIndex(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowEdgeIndex(out bool out_state)
		{
			bool tmp = HPS_pinvoke.HPS_ColorInterpolationControl_ShowEdgeIndex(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowVertexIndex(out bool out_state)
		{
			bool tmp = HPS_pinvoke.HPS_ColorInterpolationControl_ShowVertexIndex(cptr, out out_state);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}
	}
}
