/*
 * Wraps a native circle shape element that is built, edited and read through its center and radius
 * ShapePoints. Every public constructor first chains to the internal constructor with a zero,
 * unowned handle. It then rebinds to the pointer that the native constructor returns and takes
 * ownership of it. Each native call is followed by the HPSPendingException check, so an error
 * recorded natively is thrown as a managed exception. Setters return this for chaining.
 */
namespace HPS
{
	using HPS.hps;
	using System;
	using System.Runtime.InteropServices;
	public class CircleShapeElement : ShapeElement {
		/// <summary>
		/// Adopts an existing native pointer; cMemoryOwn decides whether Dispose will later delete
		/// it.
		/// </summary>
		internal CircleShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
			}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_CircleShapeElement_delete(cptr);
			}
		~CircleShapeElement() {
			Dispose();
			}
		/// <summary>
		/// cMemOwn is cleared before deleteCptr and the handle is zeroed afterwards, so a second
		/// call, such as the finalizer after an explicit Dispose, never deletes the native object
		/// twice; the lock keeps two threads from racing through the same check.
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
		public CircleShapeElement() :
			this(IntPtr.Zero, false) {
			var retval = HPS_pinvoke.HPS_CircleShapeElement_CircleShapeElement_0();
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircleShapeElement(ShapeElement in_that) :
			this(IntPtr.Zero, false) {
			// A null source leaves this wrapper with a zero handle that it does not own, so
			// Dispose has nothing to free.
			if (in_that == null)
				return;
			var retval = HPS_pinvoke.HPS_CircleShapeElement_CircleShapeElement_1(Object.getCPtr(in_that, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircleShapeElement(CircleShapeElement in_that) :
			this(IntPtr.Zero, false) {
			if (in_that == null)
				return;
			var retval = HPS_pinvoke.HPS_CircleShapeElement_CircleShapeElement_2(Object.getCPtr(in_that, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public CircleShapeElement(ShapePoint in_center, ShapePoint in_radius) :
			this(IntPtr.Zero, false) {
			var retval = HPS_pinvoke.HPS_CircleShapeElement_CircleShapeElement_3(ShapePoint.getCPtr(in_center, false), ShapePoint.getCPtr(in_radius, false));
			rebind(retval, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			}
		public override Type ObjectType() {
			var retval = HPS_pinvoke.HPS_CircleShapeElement_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public CircleShapeElement SetCenter(ShapePoint in_center) {
			HPS_pinvoke.HPS_CircleShapeElement_SetCenter(cptr, ShapePoint.getCPtr(in_center, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public bool ShowCenter(out ShapePoint out_center) {
			// A fresh ShapePoint gives the native call a target to write into, and the caller
			// receives it even when the call returns false.
			out_center = new ShapePoint();
			var retval = HPS_pinvoke.HPS_CircleShapeElement_ShowCenter(cptr, ShapePoint.getCPtr(out_center, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		public CircleShapeElement SetRadius(ShapePoint in_radius) {
			HPS_pinvoke.HPS_CircleShapeElement_SetRadius(cptr, ShapePoint.getCPtr(in_radius, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
			}
		public bool ShowRadius(out ShapePoint out_radius) {
			out_radius = new ShapePoint();
			var retval = HPS_pinvoke.HPS_CircleShapeElement_ShowRadius(cptr, ShapePoint.getCPtr(out_radius, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return retval;
			}
		}
	}
