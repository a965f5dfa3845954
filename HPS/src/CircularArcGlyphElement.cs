/*
 * Wraps a native circular-arc glyph element that is described by start, intermediate and end
 * GlyphPoints. Construction chains to the internal constructor with a zero, unowned handle and
 * then rebinds to the newly created native object with ownership, which Dispose releases only
 * once. Unlike ShapePoint in the circle element, GlyphPoint values cross to native code by ref and
 * come back through out, not through a wrapper handle. Every native call is followed by the
 * pending-exception check. The setters return void rather than this, so they do not chain.
 */
namespace HPS
{
	using HPS.hps;
	using System;
	using System.Runtime.InteropServices;
	public class CircularArcGlyphElement : GlyphElement {
		internal CircularArcGlyphElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_CircularArcGlyphElement_delete(cptr);
			}
		~CircularArcGlyphElement() {
			Dispose();
			}
		/// <summary>
		/// Clearing cMemOwn before deleteCptr and then zeroing the handle makes repeated calls,
		/// including the finalizer after an explicit Dispose, skip the native delete; the lock
		/// stops two threads from both passing the check.
		/// </summary>
		public override void Dispose() {
			lock(this) {
				if (cptr.Handle != IntPtr.Zero) {
					if (cMemOwn) {
						cMemOwn = false;
						deleteCptr();
						}
					cptr = new HandleRef(null, IntPtr.Zero);
					}
				GC.SuppressFinalize(this);
				base.Dispose();
				}
			}
		public CircularArcGlyphElement() :
			this(IntPtr.Zero, false) {
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_CircularArcGlyphElement_0();
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircularArcGlyphElement(GlyphElement in_that) :
			this(IntPtr.Zero, false) {
			// A null source returns before any native call, leaving a zero, unowned handle.
			if (in_that == null)
				return;
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_CircularArcGlyphElement_1(Object.getCPtr(in_that, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircularArcGlyphElement(CircularArcGlyphElement in_that) :
			this(IntPtr.Zero, false) {
			if (in_that == null)
				return;
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_CircularArcGlyphElement_2(Object.getCPtr(in_that, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircularArcGlyphElement(GlyphPoint in_start, GlyphPoint in_intermediate, GlyphPoint in_end) :
			this(IntPtr.Zero, false) {
			// Each point is passed by ref to the parameter's own copy, so the caller's variables
			// are never reassigned by this call.
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_CircularArcGlyphElement_3(ref in_start, ref in_intermediate, ref in_end);
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public override Type ObjectType() {
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public void SetStartPoint(GlyphPoint in_point) {
			HPS_pinvoke.HPS_CircularArcGlyphElement_SetStartPoint(cptr, ref in_point);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public void SetIntermediatePoint(GlyphPoint in_point) {
			HPS_pinvoke.HPS_CircularArcGlyphElement_SetIntermediatePoint(cptr, ref in_point);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public void SetEndPoint(GlyphPoint in_point) {
			HPS_pinvoke.HPS_CircularArcGlyphElement_SetEndPoint(cptr, ref in_point);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public void SetPoints(GlyphPoint in_start, GlyphPoint in_intermediate, GlyphPoint in_end) {
			// Sets all three points with a single native call instead of three setter calls, with
			// one pending-exception check afterwards.
			HPS_pinvoke.HPS_CircularArcGlyphElement_SetPoints(cptr, ref in_start, ref in_intermediate, ref in_end);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public bool ShowStartPoint(out GlyphPoint out_point) {
			// Native code writes out_point directly; its bool is returned unchanged, unless a
			// pending error throws first.
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_ShowStartPoint(cptr, out out_point);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public bool ShowIntermediatePoint(out GlyphPoint out_point) {
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_ShowIntermediatePoint(cptr, out out_point);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public bool ShowEndPoint(out GlyphPoint out_point) {
			var retval = HPS_pinvoke.HPS_CircularArcGlyphElement_ShowEndPoint(cptr, out out_point);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		}
	}
