/*
 * Wraps a native circle-geometry key using the same create, rebind, dispose and pending-error
 * pattern as the kits. A key can be built empty, converted natively from any Key, or copied from
 * another CircleKey. CircleKit state moves into the key through Set and Consume and out through
 * Show. Center, radius and normal setters each forward one value and return the key for chaining,
 * while the Show methods return a flag and an out value.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	/// <summary>A CircleKey instance captures a circle in space.</summary>
	public class CircleKey : GeometryKey
	{
		/// <summary>
		/// Binds an existing pointer without creating anything. The public constructors start here
		/// with a zero handle and no ownership.
		/// </summary>
		internal CircleKey(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		protected internal override void deleteCptr()
		{
			HPS_pinvoke.HPS_CircleKey_delete(cptr);
		}

		~CircleKey()
		{
			Dispose();
		}

		/// <summary>
		/// Same pattern as the kits: the ownership flag is cleared before deletion and the handle
		/// is zeroed, so repeated calls do nothing.
		/// </summary>
		public override void Dispose() {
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

		public CircleKey() : this(global::System.IntPtr.Zero, false)
		{
			// The new native key is created and then bound with ownership before its error is
			// checked.
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_CircleKey_CircleKey_0();
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Construct a key from a key of a specific type try to cast that key to ours.</summary>
		/// <param name="in_that">The key to steal.</param>
		public CircleKey(Key in_that) : this(global::System.IntPtr.Zero, false)
		{
			if (in_that == null) return;
			// Any Key is accepted and the native call performs the conversion. If it fails, the
			// error is thrown after the result has already been bound here.
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_CircleKey_CircleKey_1(Key.getCPtr(in_that, false));
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Constructs a copy from the input key.</summary>
		/// <param name="in_that">The key to steal.</param>
		public CircleKey(CircleKey in_that) : this(global::System.IntPtr.Zero, false)
		{
			// A null source returns before any native call, leaving this key with a zero handle.
			if ((Key)in_that == null) return;
			global::System.IntPtr cPtr = HPS_pinvoke.HPS_CircleKey_CircleKey_2(HPS.CircleKey.getCPtr(in_that, false));
			rebind(cPtr, true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		public override Type ObjectType() {
			Type returnValue = (Type)HPS_pinvoke.HPS_CircleKey_ObjectType(cptr);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Consume another kit's values.</summary>
		/// <param name="in_kit">Kit to consume.</param>
		public void Consume(CircleKit in_kit) {
			// Only the kit's handle is passed. What happens to in_kit's contents is decided on the
			// native side.
			HPS_pinvoke.HPS_CircleKey_Consume(cptr, HPS.CircleKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Set the single-typed version of the key's kit to the input.</summary>
		/// <param name="in_kit">The kit to set.</param>
		public void Set(CircleKit in_kit) {
			// Writes the kit's circle state into this key through one native call.
			HPS_pinvoke.HPS_CircleKey_Set(cptr, HPS.CircleKit.getCPtr(in_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>Show the single-typed version of the key's kit.</summary>
		/// <param name="out_kit">Kit into which attribute state is to be shown.</param>
		public void Show(out CircleKit out_kit) {
			// A new owned CircleKit is created on every call and filled from the key natively.
			out_kit = new CircleKit();
			HPS_pinvoke.HPS_CircleKey_Show(cptr, HPS.CircleKit.getCPtr(out_kit, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			// When the reported types disagree, castObject replaces out_kit, the same way Show
			// works on the kits.
			if (out_kit.Type() != out_kit.ObjectType()) out_kit = (CircleKit)hps.HPSInternalTypeCast.castObject(out_kit);
		}

		/// <summary>Sets the center of the circle.</summary>
		/// <param name="in_center">Center point.</param>
		/// <returns>This key.</returns>
		public CircleKey SetCenter(Point in_center) {
			// The center point is passed by reference to the native setter, and the key is
			// returned for chaining.
			HPS_pinvoke.HPS_CircleKey_SetCenter(cptr, ref in_center);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Sets the radius of the circle.</summary>
		/// <param name="in_radius">Circle radius.</param>
		/// <returns>This key.</returns>
		public CircleKey SetRadius(System.Single in_radius) {
			HPS_pinvoke.HPS_CircleKey_SetRadius(cptr, in_radius);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Sets the normal direction of the circle.</summary>
		/// <param name="in_normal">Normal direction.</param>
		/// <returns>This key.</returns>
		public CircleKey SetNormal(Vector in_normal) {
			HPS_pinvoke.HPS_CircleKey_SetNormal(cptr, ref in_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return this;
		}

		/// <summary>Shows the center of the circle.</summary>
		/// <param name="out_center">Center point.</param>
		/// <returns>True if set; otherwise, false for inherited or default values.</returns>
		public System.Boolean ShowCenter(out Point out_center) {
			// Native code fills out_center. The bool, not the point, tells whether a value was
			// set.
			System.Boolean returnValue = HPS_pinvoke.HPS_CircleKey_ShowCenter(cptr, out out_center);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Shows the radius of the circle.</summary>
		/// <param name="out_radius">Circle radius.</param>
		/// <returns>True if set; otherwise, false for inherited or default values.</returns>
		public System.Boolean ShowRadius(out System.Single out_radius) {
			System.Boolean returnValue = HPS_pinvoke.HPS_CircleKey_ShowRadius(cptr, out out_radius);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

		/// <summary>Shows the normal of the circle.</summary>
		/// <param name="out_normal">Normal direction.</param>
		/// <returns>True if set; otherwise, false for inherited or default values.</returns>
		public System.Boolean ShowNormal(out Vector out_normal) {
			System.Boolean returnValue = HPS_pinvoke.HPS_CircleKey_ShowNormal(cptr, out out_normal);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return returnValue;
		}

	} // class CircleKey
} // namespace HPS
