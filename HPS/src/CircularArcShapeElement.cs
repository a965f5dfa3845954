/*
 * Wraps a native circular arc shape element, defined by a start, a middle and an end ShapePoint,
 * in a managed object. Every constructor first builds an empty wrapper, then creates the native
 * object and binds to it, passing true as the ownership flag. Dispose or the finalizer frees that
 * object once. Setters forward one point each and return this so calls can chain, while Show
 * methods fill a fresh ShapePoint through its native pointer. After each native call, any pending
 * native error is rethrown before a result is used.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class CircularArcShapeElement : ShapeElement
	{
		internal CircularArcShapeElement(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_CircularArcShapeElement_delete(cptr);
		}

		~CircularArcShapeElement()
		{
			Dispose();
		}

		/// <summary>
		/// Clears cMemOwn before deleteCptr and zeroes the handle afterwards, so a second call,
		/// from code or from the finalizer, finds no handle and frees nothing twice. The lock stops
		/// two threads from both passing the handle check.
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
		/// The chained call leaves a zero handle. The new native pointer is bound before the error
		/// check, so even when an error is thrown the pointer is held and Dispose can release it.
		/// </summary>
		public CircularArcShapeElement() : this(IntPtr.Zero, false)
		{
			IntPtr p = HPS_pinvoke.HPS_CircularArcShapeElement_CircularArcShapeElement_0();
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public CircularArcShapeElement(ShapeElement in_that) : this(IntPtr.Zero, false)
		{
			// A null source leaves the wrapper with the zero handle from the chained constructor
			// and skips native code entirely.
			if (in_that == null) return;
			IntPtr p = HPS_pinvoke.HPS_CircularArcShapeElement_CircularArcShapeElement_1(ShapeElement.getCPtr(in_that, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public CircularArcShapeElement(CircularArcShapeElement in_that) : this(IntPtr.Zero, false)
		{
			if (in_that == null) return;
			IntPtr p = HPS_pinvoke.HPS_CircularArcShapeElement_CircularArcShapeElement_2(CircularArcShapeElement.getCPtr(in_that, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		/// <summary>
		/// The three points are read through their native pointers during the call; this wrapper
		/// keeps no reference to them afterwards.
		/// </summary>
		public CircularArcShapeElement(ShapePoint in_start_point, ShapePoint in_middle_point, ShapePoint in_end_point) : this(IntPtr.Zero, false)
		{
			IntPtr p = HPS_pinvoke.HPS_CircularArcShapeElement_CircularArcShapeElement_3(ShapePoint.getCPtr(in_start_point, false), ShapePoint.getCPtr(in_middle_point, false), ShapePoint.getCPtr(in_end_point, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public override Type ObjectType()
		{
			Type tmp = HPS_pinvoke.HPS_CircularArcShapeElement_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		/// <summary>
		/// Returns this, so SetStartPoint, SetMiddlePoint and SetEndPoint can be chained in one
		/// expression.
		/// </summary>
		public CircularArcShapeElement SetStartPoint(ShapePoint in_start)
		{
			HPS_pinvoke.HPS_CircularArcShapeElement_SetStartPoint(cptr, ShapePoint.getCPtr(in_start, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public bool ShowStartPoint(out ShapePoint out_start)
		{
			// The out point is allocated before the call because native code writes into it
			// through its pointer. The bool comes straight from native code.
			out_start = new ShapePoint();
			bool tmp = HPS_pinvoke.HPS_CircularArcShapeElement_ShowStartPoint(cptr, ShapePoint.getCPtr(out_start, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public CircularArcShapeElement SetMiddlePoint(ShapePoint in_middle)
		{
			HPS_pinvoke.HPS_CircularArcShapeElement_SetMiddlePoint(cptr, ShapePoint.getCPtr(in_middle, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public bool ShowMiddlePoint(out ShapePoint out_middle)
		{
			out_middle = new ShapePoint();
			bool tmp = HPS_pinvoke.HPS_CircularArcShapeElement_ShowMiddlePoint(cptr, ShapePoint.getCPtr(out_middle, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public CircularArcShapeElement SetEndPoint(ShapePoint in_end)
		{
			HPS_pinvoke.HPS_CircularArcShapeElement_SetEndPoint(cptr, ShapePoint.getCPtr(in_end, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public bool ShowEndPoint(out ShapePoint out_end)
		{
			out_end = new ShapePoint();
			bool tmp = HPS_pinvoke.HPS_CircularArcShapeElement_ShowEndPoint(cptr, ShapePoint.getCPtr(out_end, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}
	}
}
