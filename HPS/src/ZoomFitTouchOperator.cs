/*
 * Wraps a native zoom-fit touch operator behind P/Invoke calls and lets managed subclasses
 * override its virtual members. Each public constructor creates or copies the native object, keeps
 * two handles (sptr from the constructor call, cptr derived from it through rentalPtrGet), takes
 * ownership, and then calls DirectorConnect. Each overridden member calls one of two native entry
 * points, picked by whether the runtime type is exactly ZoomFitTouchOperator, and then rethrows
 * any pending native exception. For subclasses, DirectorConnect uses reflection to find which
 * virtuals the subclass declares and registers delegates for only those. Native code then reaches
 * them through static DirectorN callbacks, which look up the managed wrapper with
 * FindCachedObject.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Reflection;

namespace HPS
{
	public class ZoomFitTouchOperator : Operator
	{
		/// <summary>
		/// Wraps an existing native pointer as both cptr and sptr, as passed to the base
		/// constructor, with cMemoryOwn telling whether this wrapper owns it. The public
		/// constructors chain here with IntPtr.Zero and false, then replace the handles and
		/// ownership themselves.
		/// </summary>
		internal ZoomFitTouchOperator(IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// Dispose runs on finalization, so release of the native object depends on the cMemOwn
		/// value the constructors set.
		/// </summary>
		~ZoomFitTouchOperator()
		{
			Dispose();
		}
		public ZoomFitTouchOperator() : this(IntPtr.Zero, false)
		{
			// The pointer returned here is kept in sptr, and cptr is derived from it. Every later
			// call in this class passes cptr.
			IntPtr temp = HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_ZoomFitTouchOperator_0(true);
			// Checked before temp is used, so a failed native construction throws instead of
			// producing a wrapper around an unusable pointer.
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

			cptr = new HandleRef(this, HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_rentalPtrGet(temp));
			sptr = new HandleRef(this, temp);
			// Ownership is set only after both handles are assigned, so the finalizer's Dispose
			// acts on a fully built wrapper.
			cMemOwn = true;


			// DirectorConnect must come after cptr is assigned because it passes cptr to
			// RegisterCallbacks. It runs for plain instances too and then registers all 25
			// delegate slots as null.
			DirectorConnect();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

		}
		public ZoomFitTouchOperator(ZoomFitTouchOperator in_that) : this(IntPtr.Zero, false)
		{
			// When in_that is null the constructor returns early. The wrapper then keeps the zero
			// handles and cMemOwn false from the chained constructor, and DirectorConnect is never
			// called.
			if ((Operator)in_that == null)
				return;

			// The copy is made on the native side from in_that's handle, so the new wrapper gets
			// its own native object instead of sharing in_that's.
			IntPtr temp = HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_ZoomFitTouchOperator_1(Object.getCPtr(in_that, false), true);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

			cptr = new HandleRef(this, HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_rentalPtrGet(temp));
			sptr = new HandleRef(this, temp);
			cMemOwn = true;


			DirectorConnect();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

		}
		/// <summary>
		/// The native call writes a string handle into ret_str, which InternalString turns into a
		/// managed string.
		/// </summary>
		public override string
		GetName()
		{
			string ret;
			IntPtr ret_str;
			// The comparison is on the exact runtime type: any subclass, even one that does not
			// override GetName, takes the Explicit entry point.
			if (GetType() == typeof(ZoomFitTouchOperator))
				HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_GetName(this.cptr, out ret_str);
			else
				HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_ExplicitGetName(this.cptr, out ret_str);
			var t2 = new InternalString(ret_str, true);
			// The InternalString is disposed before the pending-exception check, so its handle is
			// released even when the check below throws.
			ret = t2.ToString();t2.Dispose();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Forwards the touch state's handle to the native implementation and returns its result,
		/// using the same exact-type test as GetName to choose the entry point.
		/// </summary>
		public override bool
		OnTouchDown(TouchState in_state)
		{
			bool ret;
			if (GetType() == typeof(ZoomFitTouchOperator))
				ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_OnTouchDown(this.cptr, Object.getCPtr(in_state, false));
			else
				ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_ExplicitOnTouchDown(this.cptr, Object.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Same dispatch pattern as OnTouchDown, applied to the touch-up event.
		/// </summary>
		public override bool
		OnTouchUp(TouchState in_state)
		{
			bool ret;
			if (GetType() == typeof(ZoomFitTouchOperator))
				ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_OnTouchUp(this.cptr, Object.getCPtr(in_state, false));
			else
				ret = HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_ExplicitOnTouchUp(this.cptr, Object.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Held in a static field so the delegate given to native code stays reachable for the life
		/// of the type. DirectorConnect registers it for each user-derived instance.
		/// </summary>
		private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);

#region Director Callbacks
		/// <summary>
		/// For a user-derived instance, a delegate is built for each of the 25 virtuals only when
		/// the subclass itself declares that method; the other slots stay null. Storing the
		/// delegates in instance fields keeps them alive as long as this wrapper is. Example: a
		/// subclass that overrides only OnTouchUp gets hpsDelegate2 set and the other 24 slots
		/// passed as null.
		/// </summary>
		private void DirectorConnect() {
			if(IsUserDerived()) {
				if(DerivedClassHasMethod("GetName", methodTypes0))
					hpsDelegate0 = new ZoomFitTouchOperatorDelegate_0(Director0);
				if(DerivedClassHasMethod("OnTouchDown", methodTypes1))
					hpsDelegate1 = new ZoomFitTouchOperatorDelegate_1(Director1);
				if(DerivedClassHasMethod("OnTouchUp", methodTypes2))
					hpsDelegate2 = new ZoomFitTouchOperatorDelegate_2(Director2);
				if(DerivedClassHasMethod("ObjectType", methodTypes3))
					hpsDelegate3 = new ZoomFitTouchOperatorDelegate_3(Director3);
				if(DerivedClassHasMethod("Assign", methodTypes4))
					hpsDelegate4 = new ZoomFitTouchOperatorDelegate_4(Director4);
				if(DerivedClassHasMethod("Equals", methodTypes5))
					hpsDelegate5 = new ZoomFitTouchOperatorDelegate_5(Director5);
				if(DerivedClassHasMethod("OnMouseDown", methodTypes6))
					hpsDelegate6 = new ZoomFitTouchOperatorDelegate_6(Director6);
				if(DerivedClassHasMethod("OnMouseUp", methodTypes7))
					hpsDelegate7 = new ZoomFitTouchOperatorDelegate_7(Director7);
				if(DerivedClassHasMethod("OnMouseMove", methodTypes8))
					hpsDelegate8 = new ZoomFitTouchOperatorDelegate_8(Director8);
				if(DerivedClassHasMethod("OnMouseWheel", methodTypes9))
					hpsDelegate9 = new ZoomFitTouchOperatorDelegate_9(Director9);
				if(DerivedClassHasMethod("OnMouseEnter", methodTypes10))
					hpsDelegate10 = new ZoomFitTouchOperatorDelegate_10(Director10);
				if(DerivedClassHasMethod("OnMouseLeave", methodTypes11))
					hpsDelegate11 = new ZoomFitTouchOperatorDelegate_11(Director11);
				if(DerivedClassHasMethod("OnTouchMove", methodTypes12))
					hpsDelegate12 = new ZoomFitTouchOperatorDelegate_12(Director12);
				if(DerivedClassHasMethod("OnKeyDown", methodTypes13))
					hpsDelegate13 = new ZoomFitTouchOperatorDelegate_13(Director13);
				if(DerivedClassHasMethod("OnKeyUp", methodTypes14))
					hpsDelegate14 = new ZoomFitTouchOperatorDelegate_14(Director14);
				if(DerivedClassHasMethod("OnTextInput", methodTypes15))
					hpsDelegate15 = new ZoomFitTouchOperatorDelegate_15(Director15);
				if(DerivedClassHasMethod("OnTimerTick", methodTypes16))
					hpsDelegate16 = new ZoomFitTouchOperatorDelegate_16(Director16);
				if(DerivedClassHasMethod("OnViewAttached", methodTypes17))
					hpsDelegate17 = new ZoomFitTouchOperatorDelegate_17(Director17);
				if(DerivedClassHasMethod("OnViewDetached", methodTypes18))
					hpsDelegate18 = new ZoomFitTouchOperatorDelegate_18(Director18);
				if(DerivedClassHasMethod("OnModelAttached", methodTypes19))
					hpsDelegate19 = new ZoomFitTouchOperatorDelegate_19(Director19);
				if(DerivedClassHasMethod("OnModelDetached", methodTypes20))
					hpsDelegate20 = new ZoomFitTouchOperatorDelegate_20(Director20);
				if(DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
					hpsDelegate21 = new ZoomFitTouchOperatorDelegate_21(Director21);
				if(DerivedClassHasMethod("Type", methodTypes22))
					hpsDelegate22 = new ZoomFitTouchOperatorDelegate_22(Director22);
				if(DerivedClassHasMethod("Empty", methodTypes23))
					hpsDelegate23 = new ZoomFitTouchOperatorDelegate_23(Director23);
				if(DerivedClassHasMethod("Reset", methodTypes24))
					hpsDelegate24 = new ZoomFitTouchOperatorDelegate_24(Director24);

				// The cache callback is registered once per user-derived instance that connects.
				// Plain instances never register it.
				HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_RegisterCacheCallback(removeCacheItemDelegate);
			}

			// The argument order must match the indices 0 to 24 used by the methodTypes arrays and
			// Director methods below, because native code tells the slots apart only by position.
			HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
		}

		/// <summary>
		/// IsSubclassOf is false for the type itself, so a plain ZoomFitTouchOperator is not
		/// treated as user-derived, and no delegates are built.
		/// </summary>
		protected override bool IsUserDerived()
		{
			return GetType().IsSubclassOf(typeof(ZoomFitTouchOperator));
		}

		/// <summary>
		/// Looks up the method with the exact parameter types, public or not, and reports true only
		/// when the declaring type is a strict subclass of ZoomFitTouchOperator. Example: for a
		/// subclass overriding OnTouchDown(TouchState), DeclaringType is that subclass, giving
		/// true. A method inherited from ZoomFitTouchOperator or from Operator gives false.
		/// </summary>
		protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
		{
			return GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(ZoomFitTouchOperator));
		}

		/// <summary>
		/// Each methodTypesN array is the parameter signature DerivedClassHasMethod uses to pick
		/// the right overload. An empty array selects the parameterless overload.
		/// </summary>
		private static System.Type[] methodTypes0 = new System.Type[0]; 
		public delegate int ZoomFitTouchOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
		private ZoomFitTouchOperatorDelegate_0 hpsDelegate0 = null;
		/// <summary>
		/// Copies the managed name into the caller's buffer as UTF-8, cut to ret_maxsize bytes with
		/// no terminator added, and returns the byte count written. Example: a 10-byte name with
		/// ret_maxsize 6 copies 6 bytes and returns 6; with ret_maxsize 20 it copies and returns
		/// 10.
		/// </summary>
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_0))]
		private static int Director0(nint cPtr, int ret_maxsize, nint ret_str) {
			// FindCachedObject maps the native pointer back to its managed wrapper, and the cast
			// means the call reaches the subclass's override of GetName.
			string ret = (FindCachedObject(cPtr) as ZoomFitTouchOperator).GetName();
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(ret);
			int length = Math.Min(bytes.Length, ret_maxsize);
			Marshal.Copy(bytes, 0, ret_str, length);
			return length;
		}


		private static System.Type[] methodTypes1 = new System.Type[] {typeof(TouchState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_1(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_1 hpsDelegate1 = null;
		/// <summary>
		/// Wraps the native touch state in a new TouchState built with false and forwards it to the
		/// managed override. The wrapper is created afresh on every callback.
		/// </summary>
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_1))]
		private static bool Director1(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnTouchDown(new TouchState (in_state, false));
		}


		/// <summary>
		/// Touch-up counterpart of Director1, matching OnTouchUp(TouchState).
		/// </summary>
		private static System.Type[] methodTypes2 = new System.Type[] {typeof(TouchState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_2 hpsDelegate2 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_2))]
		private static bool Director2(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnTouchUp(new TouchState (in_state, false));
		}


		/// <summary>
		/// Forwards the native query to the subclass's ObjectType and returns its result unchanged.
		/// </summary>
		private static System.Type[] methodTypes3 = new System.Type[0]; 
		public delegate Type ZoomFitTouchOperatorDelegate_3(IntPtr cPtr);
		private ZoomFitTouchOperatorDelegate_3 hpsDelegate3 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_3))]
		private static Type Director3(nint cPtr) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).ObjectType();
		}


		/// <summary>
		/// Assign is looked up with an Operator parameter, so only a subclass override taking
		/// Operator is directed here.
		/// </summary>
		private static System.Type[] methodTypes4 = new System.Type[] {typeof(Operator)}; 
		public delegate void ZoomFitTouchOperatorDelegate_4(IntPtr cPtr, IntPtr in_that);
		private ZoomFitTouchOperatorDelegate_4 hpsDelegate4 = null;
		/// <summary>
		/// The incoming pointer is wrapped as a plain Operator, not as ZoomFitTouchOperator,
		/// because that is the parameter type of the Assign overload being overridden.
		/// </summary>
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_4))]
		private static void Director4(nint cPtr, nint in_that) {
			(FindCachedObject(cPtr) as ZoomFitTouchOperator).Assign(new Operator (in_that, false));
		}


		/// <summary>
		/// The Operator signature makes reflection find an Equals(Operator) overload rather than
		/// object.Equals(object).
		/// </summary>
		private static System.Type[] methodTypes5 = new System.Type[] {typeof(Operator)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_5(IntPtr cPtr, IntPtr in_that);
		private ZoomFitTouchOperatorDelegate_5 hpsDelegate5 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_5))]
		private static bool Director5(nint cPtr, nint in_that) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).Equals(new Operator (in_that, false));
		}


		/// <summary>
		/// Mouse callbacks 6 to 11 all take a MouseState and differ only in which override they
		/// forward to.
		/// </summary>
		private static System.Type[] methodTypes6 = new System.Type[] {typeof(MouseState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_6 hpsDelegate6 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_6))]
		private static bool Director6(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnMouseDown(new MouseState (in_state, false));
		}


		/// <summary>
		/// Matches OnMouseUp(MouseState); the event is forwarded the same way as in Director6.
		/// </summary>
		private static System.Type[] methodTypes7 = new System.Type[] {typeof(MouseState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_7 hpsDelegate7 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_7))]
		private static bool Director7(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnMouseUp(new MouseState (in_state, false));
		}


		/// <summary>
		/// Matches OnMouseMove(MouseState).
		/// </summary>
		private static System.Type[] methodTypes8 = new System.Type[] {typeof(MouseState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_8 hpsDelegate8 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_8))]
		private static bool Director8(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnMouseMove(new MouseState (in_state, false));
		}


		/// <summary>
		/// Matches OnMouseWheel(MouseState).
		/// </summary>
		private static System.Type[] methodTypes9 = new System.Type[] {typeof(MouseState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_9(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_9 hpsDelegate9 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_9))]
		private static bool Director9(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnMouseWheel(new MouseState (in_state, false));
		}


		/// <summary>
		/// Matches OnMouseEnter(MouseState).
		/// </summary>
		private static System.Type[] methodTypes10 = new System.Type[] {typeof(MouseState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_10 hpsDelegate10 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_10))]
		private static bool Director10(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnMouseEnter(new MouseState (in_state, false));
		}


		/// <summary>
		/// Matches OnMouseLeave(MouseState).
		/// </summary>
		private static System.Type[] methodTypes11 = new System.Type[] {typeof(MouseState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_11 hpsDelegate11 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_11))]
		private static bool Director11(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnMouseLeave(new MouseState (in_state, false));
		}


		/// <summary>
		/// Touch-move counterpart of Director1 and Director2, matching OnTouchMove(TouchState).
		/// </summary>
		private static System.Type[] methodTypes12 = new System.Type[] {typeof(TouchState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_12 hpsDelegate12 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_12))]
		private static bool Director12(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnTouchMove(new TouchState (in_state, false));
		}


		/// <summary>
		/// Keyboard callbacks 13 and 14 wrap the native state in a KeyboardState.
		/// </summary>
		private static System.Type[] methodTypes13 = new System.Type[] {typeof(KeyboardState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_13 hpsDelegate13 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_13))]
		private static bool Director13(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnKeyDown(new KeyboardState (in_state, false));
		}


		/// <summary>
		/// Matches OnKeyUp(KeyboardState), forwarded like Director13.
		/// </summary>
		private static System.Type[] methodTypes14 = new System.Type[] {typeof(KeyboardState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_14 hpsDelegate14 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_14))]
		private static bool Director14(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnKeyUp(new KeyboardState (in_state, false));
		}


		/// <summary>
		/// The only callback whose argument arrives as a managed string, converted by the
		/// delegate's default string marshalling instead of a wrapper object.
		/// </summary>
		private static System.Type[] methodTypes15 = new System.Type[] {typeof(String)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_15(IntPtr cPtr, string in_text);
		private ZoomFitTouchOperatorDelegate_15 hpsDelegate15 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_15))]
		private static bool Director15(nint cPtr, string in_text) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnTextInput(in_text);
		}


		/// <summary>
		/// Wraps the native timer event in a TimerTickEvent before forwarding it to OnTimerTick.
		/// </summary>
		private static System.Type[] methodTypes16 = new System.Type[] {typeof(TimerTickEvent)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_16(IntPtr cPtr, IntPtr in_event);
		private ZoomFitTouchOperatorDelegate_16 hpsDelegate16 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_16))]
		private static bool Director16(nint cPtr, nint in_event) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).OnTimerTick(new TimerTickEvent (in_event, false));
		}


		/// <summary>
		/// View callbacks 17 and 18 return nothing to native code; they only notify the managed
		/// override with a fresh View wrapper.
		/// </summary>
		private static System.Type[] methodTypes17 = new System.Type[] {typeof(View)}; 
		public delegate void ZoomFitTouchOperatorDelegate_17(IntPtr cPtr, IntPtr in_attached_view);
		private ZoomFitTouchOperatorDelegate_17 hpsDelegate17 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_17))]
		private static void Director17(nint cPtr, nint in_attached_view) {
			(FindCachedObject(cPtr) as ZoomFitTouchOperator).OnViewAttached(new View (in_attached_view, false));
		}


		/// <summary>
		/// Detach counterpart of Director17, matching OnViewDetached(View).
		/// </summary>
		private static System.Type[] methodTypes18 = new System.Type[] {typeof(View)}; 
		public delegate void ZoomFitTouchOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
		private ZoomFitTouchOperatorDelegate_18 hpsDelegate18 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_18))]
		private static void Director18(nint cPtr, nint in_detached_view) {
			(FindCachedObject(cPtr) as ZoomFitTouchOperator).OnViewDetached(new View (in_detached_view, false));
		}


		/// <summary>
		/// Model attach and detach callbacks take no arguments beyond the operator pointer, hence
		/// the empty signatures.
		/// </summary>
		private static System.Type[] methodTypes19 = new System.Type[0]; 
		public delegate void ZoomFitTouchOperatorDelegate_19(IntPtr cPtr);
		private ZoomFitTouchOperatorDelegate_19 hpsDelegate19 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_19))]
		private static void Director19(nint cPtr) {
			(FindCachedObject(cPtr) as ZoomFitTouchOperator).OnModelAttached();
		}


		/// <summary>
		/// Matches the parameterless OnModelDetached.
		/// </summary>
		private static System.Type[] methodTypes20 = new System.Type[0]; 
		public delegate void ZoomFitTouchOperatorDelegate_20(IntPtr cPtr);
		private ZoomFitTouchOperatorDelegate_20 hpsDelegate20 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_20))]
		private static void Director20(nint cPtr) {
			(FindCachedObject(cPtr) as ZoomFitTouchOperator).OnModelDetached();
		}


		/// <summary>
		/// Wraps the native mouse state and forwards it to IsMouseTriggered.
		/// </summary>
		private static System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)}; 
		public delegate bool ZoomFitTouchOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
		private ZoomFitTouchOperatorDelegate_21 hpsDelegate21 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_21))]
		private static bool Director21(nint cPtr, nint in_state) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).IsMouseTriggered(new MouseState (in_state, false));
		}


		/// <summary>
		/// Forwards the native query to the subclass's parameterless Type() and returns its result
		/// unchanged.
		/// </summary>
		private static System.Type[] methodTypes22 = new System.Type[0]; 
		public delegate Type ZoomFitTouchOperatorDelegate_22(IntPtr cPtr);
		private ZoomFitTouchOperatorDelegate_22 hpsDelegate22 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_22))]
		private static Type Director22(nint cPtr) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).Type();
		}


		/// <summary>
		/// Matches the parameterless Empty() and returns its result to native code.
		/// </summary>
		private static System.Type[] methodTypes23 = new System.Type[0]; 
		public delegate bool ZoomFitTouchOperatorDelegate_23(IntPtr cPtr);
		private ZoomFitTouchOperatorDelegate_23 hpsDelegate23 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_23))]
		private static bool Director23(nint cPtr) {
			return (FindCachedObject(cPtr) as ZoomFitTouchOperator).Empty();
		}


		/// <summary>
		/// Matches the parameterless Reset(); nothing is returned to native code.
		/// </summary>
		private static System.Type[] methodTypes24 = new System.Type[0]; 
		public delegate void ZoomFitTouchOperatorDelegate_24(IntPtr cPtr);
		private ZoomFitTouchOperatorDelegate_24 hpsDelegate24 = null;
		[MonoPInvokeCallback(typeof(ZoomFitTouchOperatorDelegate_24))]
		private static void Director24(nint cPtr) {
			(FindCachedObject(cPtr) as ZoomFitTouchOperator).Reset();
		}
#endregion
		/// <summary>
		/// Returns the native class id of the non-director ZoomFitTouchOperator, as reported by the
		/// native library.
		/// </summary>
		protected internal override nint GetNonDirectorClassID()
		{
			return HPS_pinvoke_hps_sprk_ops.HPS_ZoomFitTouchOperator_nondirector_classid();
		}
		
	}
}
