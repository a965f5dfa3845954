/*
 * Wraps a native key to circular wedge geometry, defined by a start, a middle and an end Point.
 * Constructors build an empty wrapper and then bind an owned native pointer, either new or made
 * from another key or wedge key; Dispose and the finalizer release it once. A whole
 * CircularWedgeKit can be pushed into the key with Set or Consume, or read out with Show, and
 * single points can be set or shown directly. Each native call is followed by a check that
 * rethrows a pending native error.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	public class CircularWedgeKey : GeometryKey
	{
		internal CircularWedgeKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_CircularWedgeKey_delete(cptr);
		}

		~CircularWedgeKey()
		{
			Dispose();
		}

		/// <summary>
		/// Follows the same one-time release as the other wrappers: the ownership flag is cleared
		/// before the delete, the handle is zeroed after it, and all of this runs under a lock on
		/// this instance.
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

		public CircularWedgeKey() : this(IntPtr.Zero, false)
		{
			IntPtr p = HPS_pinvoke.HPS_CircularWedgeKey_CircularWedgeKey_0();
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		/// <summary>
		/// A null key returns early with a zero handle; otherwise native code builds the wedge key
		/// from the general key's pointer.
		/// </summary>
		public CircularWedgeKey(Key in_that) : this(IntPtr.Zero, false)
		{
			if (in_that == null) return;
			IntPtr p = HPS_pinvoke.HPS_CircularWedgeKey_CircularWedgeKey_1(Key.getCPtr(in_that, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public CircularWedgeKey(CircularWedgeKey in_that) : this(IntPtr.Zero, false)
		{
			if (in_that == null) return;
			IntPtr p = HPS_pinvoke.HPS_CircularWedgeKey_CircularWedgeKey_2(CircularWedgeKey.getCPtr(in_that, false));
			rebind(p, true);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public override Type ObjectType()
		{
			Type tmp = HPS_pinvoke.HPS_CircularWedgeKey_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public void Consume(CircularWedgeKit in_kit)
		{
			HPS_pinvoke.HPS_CircularWedgeKey_Consume(cptr, CircularWedgeKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public void Set(CircularWedgeKit in_kit)
		{
			HPS_pinvoke.HPS_CircularWedgeKey_Set(cptr, CircularWedgeKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
		}

		public void Show(out CircularWedgeKit out_kit)
		{
			// Show starts from a new kit that native code fills. If its Type() differs from
			// ObjectType(), the kit is swapped for the object that HPSInternalTypeCast.castObject
			// returns, so callers may receive that wrapper instead.
			out_kit = new CircularWedgeKit();
			HPS_pinvoke.HPS_CircularWedgeKey_Show(cptr, CircularWedgeKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			if (out_kit.Type() != out_kit.ObjectType())
				out_kit = (CircularWedgeKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
		}

		/// <summary>
		/// in_start is the method's own copy, so passing it by ref to native code never changes the
		/// caller's variable. Returns this for chaining.
		/// </summary>
		public CircularWedgeKey SetStart(Point in_start)
		{
			HPS_pinvoke.HPS_CircularWedgeKey_SetStart(cptr, ref in_start);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKey SetMiddle(Point in_middle)
		{
			HPS_pinvoke.HPS_CircularWedgeKey_SetMiddle(cptr, ref in_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		public CircularWedgeKey SetEnd(Point in_end)
		{
			HPS_pinvoke.HPS_CircularWedgeKey_SetEnd(cptr, ref in_end);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return this;
		}

		/// <summary>
		/// Native code writes the point straight into out_start, and its bool is returned
		/// unchanged.
		/// </summary>
		public bool ShowStart(out Point out_start)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKey_ShowStart(cptr, out out_start);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowMiddle(out Point out_middle)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKey_ShowMiddle(cptr, out out_middle);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}

		public bool ShowEnd(out Point out_end)
		{
			bool tmp = HPS_pinvoke.HPS_CircularWedgeKey_ShowEnd(cptr, out out_end);
			if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
			return tmp;
		}
	}
}
