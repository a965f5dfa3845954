/*
 * Wraps a native circular-arc key that reads and writes its contents as a whole CircularArcKit
 * through Consume, Set and Show, or point by point through SetStart, SetMiddle and SetEnd. A key
 * is created empty, converted from any Key, or copied. Each of these paths rebinds to a fresh,
 * owned native pointer, and a null source leaves a zero, unowned handle. Every native call is
 * followed by the pending-exception check.
 */
namespace HPS
{
	using HPS.hps;
	using System;
	using System.Runtime.InteropServices;
	public class CircularArcKey : GeometryKey {
		internal CircularArcKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_CircularArcKey_delete(cptr);
			}
		~CircularArcKey() {
			Dispose();
			}
		/// <summary>
		/// The once-only release works the same way here: ownership is cleared before deleteCptr
		/// and the handle is zeroed under the lock, so later calls and the finalizer skip the
		/// native delete.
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
		public CircularArcKey() :
			this(IntPtr.Zero, false) {
			var retval = HPS_pinvoke.HPS_CircularArcKey_CircularArcKey_0();
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircularArcKey(Key in_that) :
			this(IntPtr.Zero, false) {
			if (in_that == null)
				return;
			// in_that is typed as the base Key, so any key wrapper compiles here; an error
			// recorded by the native conversion is thrown by the check after rebind.
			var retval = HPS_pinvoke.HPS_CircularArcKey_CircularArcKey_1(Object.getCPtr(in_that, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircularArcKey(CircularArcKey in_that) :
			this(IntPtr.Zero, false) {
			if (in_that == null)
				return;
			var retval = HPS_pinvoke.HPS_CircularArcKey_CircularArcKey_2(Object.getCPtr(in_that, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public override Type ObjectType() {
			var retval = HPS_pinvoke.HPS_CircularArcKey_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public void Consume(CircularArcKit in_kit) {
			HPS_pinvoke.HPS_CircularArcKey_Consume(cptr, Object.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public void Set(CircularArcKit in_kit) {
			HPS_pinvoke.HPS_CircularArcKey_Set(cptr, Object.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public void Show(out CircularArcKit out_kit) {
			// A blank kit is created for the native call to fill. Afterwards, if Type() differs
			// from ObjectType(), HPSInternalTypeCast.castObject replaces it with a wrapper of the
			// reported type, and the cast keeps the out parameter a CircularArcKit.
			out_kit = new CircularArcKit();
			HPS_pinvoke.HPS_CircularArcKey_Show(cptr, Object.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (CircularArcKit) HPSInternalTypeCast.castObject(out_kit);
			}
		public CircularArcKey SetStart(Point in_start) {
			// in_start goes by ref as the parameter's own copy, so the caller's Point is
			// untouched; returning this allows key.SetStart(a).SetMiddle(b).SetEnd(c).
			HPS_pinvoke.HPS_CircularArcKey_SetStart(cptr, ref in_start);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKey SetMiddle(Point in_middle) {
			HPS_pinvoke.HPS_CircularArcKey_SetMiddle(cptr, ref in_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public CircularArcKey SetEnd(Point in_end) {
			HPS_pinvoke.HPS_CircularArcKey_SetEnd(cptr, ref in_end);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public bool ShowStart(out Point out_start) {
			var retval = HPS_pinvoke.HPS_CircularArcKey_ShowStart(cptr, out out_start);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public bool ShowMiddle(out Point out_middle) {
			var retval = HPS_pinvoke.HPS_CircularArcKey_ShowMiddle(cptr, out out_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public bool ShowEnd(out Point out_end) {
			var retval = HPS_pinvoke.HPS_CircularArcKey_ShowEnd(cptr, out out_end);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		}
	}
