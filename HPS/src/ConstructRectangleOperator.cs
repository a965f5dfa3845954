/*
 * Wraps a native rectangle-drawing operator so managed code can create it, forward input events to
 * it and read back the rectangle it builds. It also lets a C# subclass override the virtual event
 * handlers. Each public constructor creates the native object and stores its handles in cptr and
 * sptr (the copy constructor does this only for a non-null source). It then calls DirectorConnect,
 * which for subclasses uses reflection to find which of 25 virtual methods are overridden and
 * registers a static Director callback for each. When native code invokes a callback, the Director
 * maps the native pointer back to the managed instance through Operator's object cache and calls
 * the override. Most native calls are followed by a pending-exception check, so native errors
 * surface as managed exceptions.
 */
using System;

namespace HPS
{
	public class ConstructRectangleOperator : Operator
	{
		/// <summary>
		/// One slot per overridable virtual, indexed to match Director0..Director24,
		/// methodTypes0..24 and the delegate types below. A slot is filled only by DirectorConnect
		/// and only when a subclass overrides that method; otherwise it stays null and is handed to
		/// native code as null. Keeping the delegates in instance fields keeps them reachable by
		/// the garbage collector while this wrapper lives, which a delegate passed to native code
		/// needs for as long as it may be called.
		/// </summary>
		private ConstructRectangleOperatorDelegate_0 hpsDelegate0;
		private ConstructRectangleOperatorDelegate_1 hpsDelegate1;
		private ConstructRectangleOperatorDelegate_2 hpsDelegate2;
		private ConstructRectangleOperatorDelegate_3 hpsDelegate3;
		private ConstructRectangleOperatorDelegate_4 hpsDelegate4;
		private ConstructRectangleOperatorDelegate_5 hpsDelegate5;
		private ConstructRectangleOperatorDelegate_6 hpsDelegate6;
		private ConstructRectangleOperatorDelegate_7 hpsDelegate7;
		private ConstructRectangleOperatorDelegate_8 hpsDelegate8;
		private ConstructRectangleOperatorDelegate_9 hpsDelegate9;
		private ConstructRectangleOperatorDelegate_10 hpsDelegate10;
		private ConstructRectangleOperatorDelegate_11 hpsDelegate11;
		private ConstructRectangleOperatorDelegate_12 hpsDelegate12;
		private ConstructRectangleOperatorDelegate_13 hpsDelegate13;
		private ConstructRectangleOperatorDelegate_14 hpsDelegate14;
		private ConstructRectangleOperatorDelegate_15 hpsDelegate15;
		private ConstructRectangleOperatorDelegate_16 hpsDelegate16;
		private ConstructRectangleOperatorDelegate_17 hpsDelegate17;
		private ConstructRectangleOperatorDelegate_18 hpsDelegate18;
		private ConstructRectangleOperatorDelegate_19 hpsDelegate19;
		private ConstructRectangleOperatorDelegate_20 hpsDelegate20;
		private ConstructRectangleOperatorDelegate_21 hpsDelegate21;
		private ConstructRectangleOperatorDelegate_22 hpsDelegate22;
		private ConstructRectangleOperatorDelegate_23 hpsDelegate23;
		private ConstructRectangleOperatorDelegate_24 hpsDelegate24;

		/// <summary>
		/// Adopts an existing native pointer. The public constructors chain here with IntPtr.Zero
		/// and false and then fill in cptr, sptr and cMemOwn themselves.
		/// </summary>
		internal ConstructRectangleOperator (global::System.IntPtr cPtr, bool cMemoryOwn) :
			base(cPtr, cMemoryOwn)
		{}
		/// <summary>
		/// Finalizer hands cleanup to the inherited Dispose when the wrapper is collected.
		/// </summary>
		~ConstructRectangleOperator()
		{
			Dispose();
		}

		/// <summary>
		/// Creates the native operator with a mouse-button trigger, a modifier-key trigger and the
		/// draw_faces flag. Order matters here. The exception check comes before rentalPtrGet, so a
		/// failed create never has its handle used. cptr must be set before DirectorConnect because
		/// RegisterCallbacks reads it. cMemOwn is set to true so the wrapper is marked as owning
		/// what it just created.
		/// </summary>
		public ConstructRectangleOperator (MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger, bool draw_faces) : this (global::System.IntPtr.Zero, false)
		{
			// sptr_temp is the handle returned by the native constructor. rentalPtrGet derives
			// from it the object pointer that the member calls below use through cptr.
			IntPtr sptr_temp = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, draw_faces, true);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_rentalPtrGet(sptr_temp);
			cptr = new System.Runtime.InteropServices.HandleRef(this, ptr);
			sptr = new System.Runtime.InteropServices.HandleRef(this, sptr_temp);
			cMemOwn = true;
			// Hooks up subclass overrides. The second exception check catches a native error
			// raised while the callbacks are registered.
			DirectorConnect();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		}
		/// <summary>
		/// Same sequence as the three-argument overload, but without a draw_faces argument.
		/// </summary>
		public ConstructRectangleOperator (MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this (global::System.IntPtr.Zero, false)
		{
			IntPtr sptr_temp = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_1(ref in_mouse_trigger, ref in_modifier_trigger, true);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_rentalPtrGet(sptr_temp);
			cptr = new System.Runtime.InteropServices.HandleRef(this, ptr);
			sptr = new System.Runtime.InteropServices.HandleRef(this, sptr_temp);
			cMemOwn = true;
			DirectorConnect();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		}
		/// <summary>
		/// Same sequence with only the mouse-button trigger supplied.
		/// </summary>
		public ConstructRectangleOperator (MouseButtons in_mouse_trigger) : this (global::System.IntPtr.Zero, false)
		{
			IntPtr sptr_temp = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_2(ref in_mouse_trigger, true);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_rentalPtrGet(sptr_temp);
			cptr = new System.Runtime.InteropServices.HandleRef(this, ptr);
			sptr = new System.Runtime.InteropServices.HandleRef(this, sptr_temp);
			cMemOwn = true;
			DirectorConnect();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		}
		/// <summary>
		/// Same sequence with no trigger arguments at all.
		/// </summary>
		public ConstructRectangleOperator () : this (global::System.IntPtr.Zero, false)
		{
			IntPtr sptr_temp = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_3(true);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_rentalPtrGet(sptr_temp);
			cptr = new System.Runtime.InteropServices.HandleRef(this, ptr);
			sptr = new System.Runtime.InteropServices.HandleRef(this, sptr_temp);
			cMemOwn = true;
			DirectorConnect();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		}
		/// <summary>
		/// Builds a new native operator from in_that's native object. The copy gets its own handles
		/// and its own callback registration, based on its own runtime type rather than the
		/// source's.
		/// </summary>
		public ConstructRectangleOperator (ConstructRectangleOperator in_that) : this (global::System.IntPtr.Zero, false)
		{
			// A null source returns right after base construction. The wrapper keeps the
			// IntPtr.Zero state given to the base constructor, and DirectorConnect never runs.
			if (in_that == null) return;
			IntPtr sptr_temp = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ConstructRectangleOperator_1(HPS.ConstructRectangleOperator.getCPtr(in_that, false), true);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_rentalPtrGet(sptr_temp);
			cptr = new System.Runtime.InteropServices.HandleRef(this, ptr);
			sptr = new System.Runtime.InteropServices.HandleRef(this, sptr_temp);
			cMemOwn = true;
			DirectorConnect();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the native name as a managed string. An instance whose runtime type is exactly
		/// ConstructRectangleOperator calls the plain entry. Any subclass takes the Explicit entry,
		/// which is the path a derived GetName override reaches when it calls base.GetName().
		/// </summary>
		public override string GetName()
		{
			string _ret;
			global::System.IntPtr ret_str;
			if (GetType () == typeof (ConstructRectangleOperator)) HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_GetName(cptr, out ret_str); else HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitGetName(cptr, out ret_str);
			// The native string is copied into a managed string and the InternalString is disposed
			// before the exception check. This releases the native string even when an error is
			// pending.
			InternalString ret_InternalString = new InternalString (ret_str, true);
			_ret = ret_InternalString.ToString();
			ret_InternalString.Dispose();
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		/// <summary>
		/// Passes the view's native pointer. The same exact-type test as GetName chooses between
		/// the plain and Explicit entries.
		/// </summary>
		public override void OnViewAttached(View in_attached_view)
		{
			if (GetType () == typeof (ConstructRectangleOperator)) HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_OnViewAttached(cptr, HPS.View.getCPtr(in_attached_view, false)); else HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitOnViewAttached(cptr, HPS.View.getCPtr(in_attached_view, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		}
		/// <summary>
		/// Each input handler below has one shape. It picks the plain or Explicit native handler by
		/// exact runtime type, passes the state object's native pointer, checks for a pending
		/// exception and returns the native bool unchanged.
		/// </summary>
		public override bool OnMouseDown(MouseState in_state)
		{
			bool _ret;
			if (GetType () == typeof (ConstructRectangleOperator)) _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_OnMouseDown(cptr, HPS.MouseState.getCPtr(in_state, false)); else _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitOnMouseDown(cptr, HPS.MouseState.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		/// <summary>
		/// Mouse-up counterpart of OnMouseDown, with the same plain-or-Explicit choice.
		/// </summary>
		public override bool OnMouseUp(MouseState in_state)
		{
			bool _ret;
			if (GetType () == typeof (ConstructRectangleOperator)) _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_OnMouseUp(cptr, HPS.MouseState.getCPtr(in_state, false)); else _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitOnMouseUp(cptr, HPS.MouseState.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		/// <summary>
		/// Mouse-move counterpart, called with the same MouseState pointer form.
		/// </summary>
		public override bool OnMouseMove(MouseState in_state)
		{
			bool _ret;
			if (GetType () == typeof (ConstructRectangleOperator)) _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_OnMouseMove(cptr, HPS.MouseState.getCPtr(in_state, false)); else _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitOnMouseMove(cptr, HPS.MouseState.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		/// <summary>
		/// Touch handlers mirror the mouse handlers but pass a TouchState pointer.
		/// </summary>
		public override bool OnTouchDown(TouchState in_state)
		{
			bool _ret;
			if (GetType () == typeof (ConstructRectangleOperator)) _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_OnTouchDown(cptr, HPS.TouchState.getCPtr(in_state, false)); else _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitOnTouchDown(cptr, HPS.TouchState.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		public override bool OnTouchUp(TouchState in_state)
		{
			bool _ret;
			if (GetType () == typeof (ConstructRectangleOperator)) _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_OnTouchUp(cptr, HPS.TouchState.getCPtr(in_state, false)); else _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitOnTouchUp(cptr, HPS.TouchState.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		public override bool OnTouchMove(TouchState in_state)
		{
			bool _ret;
			if (GetType () == typeof (ConstructRectangleOperator)) _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_OnTouchMove(cptr, HPS.TouchState.getCPtr(in_state, false)); else _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_ExplicitOnTouchMove(cptr, HPS.TouchState.getCPtr(in_state, false));
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}

		/// <summary>
		/// Not virtual, so it always calls the single native entry whatever the runtime type, and
		/// no subclass callback can intercept it.
		/// </summary>
		public bool IsRectangleValid()
		{
			bool _ret = HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_IsRectangleValid(cptr);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		/// <summary>
		/// The Rectangle is written by the native call through the out parameter, so it holds
		/// whatever the native operator reports at call time.
		/// </summary>
		public Rectangle GetWindowRectangle()
		{
			Rectangle _ret;
			HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_GetWindowRectangle(cptr, out _ret);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		/// <summary>
		/// Same pattern as GetWindowRectangle, but reads the inner window rectangle through its own
		/// native entry.
		/// </summary>
		public Rectangle GetInnerWindowRectangle()
		{
			Rectangle _ret;
			HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_GetInnerWindowRectangle(cptr, out _ret);
			if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
			return _ret;
		}
		/// <summary>
		/// Builds the callback table for this instance. For the exact class, IsUserDerived is
		/// false, so every slot stays null and RegisterCallbacks receives 25 nulls. For a subclass,
		/// a slot is filled only where the method is declared below ConstructRectangleOperator in
		/// the hierarchy. Example: a subclass overriding only OnMouseDown and OnMouseUp gets
		/// hpsDelegate2 and hpsDelegate3 set and the other 23 left null.
		/// </summary>
		private void DirectorConnect ()
		{
			if (IsUserDerived ())
			{
				// Each test passes the parameter-type list from the matching methodTypes array. A
				// method with a different parameter list under the same name is not detected.
				if (DerivedClassHasMethod("GetName", methodTypes0))
					hpsDelegate0 = Director0;
				if (DerivedClassHasMethod("OnViewAttached", methodTypes1))
					hpsDelegate1 = Director1;
				if (DerivedClassHasMethod("OnMouseDown", methodTypes2))
					hpsDelegate2 = Director2;
				if (DerivedClassHasMethod("OnMouseUp", methodTypes3))
					hpsDelegate3 = Director3;
				if (DerivedClassHasMethod("OnMouseMove", methodTypes4))
					hpsDelegate4 = Director4;
				if (DerivedClassHasMethod("OnTouchDown", methodTypes5))
					hpsDelegate5 = Director5;
				if (DerivedClassHasMethod("OnTouchUp", methodTypes6))
					hpsDelegate6 = Director6;
				if (DerivedClassHasMethod("OnTouchMove", methodTypes7))
					hpsDelegate7 = Director7;
				// The names from here to the end are virtuals not declared in this class, yet they
				// are detected and registered the same way.
				if (DerivedClassHasMethod("ObjectType", methodTypes8))
					hpsDelegate8 = Director8;
				if (DerivedClassHasMethod("Assign", methodTypes9))
					hpsDelegate9 = Director9;
				if (DerivedClassHasMethod("Equals", methodTypes10))
					hpsDelegate10 = Director10;
				if (DerivedClassHasMethod("OnMouseWheel", methodTypes11))
					hpsDelegate11 = Director11;
				if (DerivedClassHasMethod("OnMouseEnter", methodTypes12))
					hpsDelegate12 = Director12;
				if (DerivedClassHasMethod("OnMouseLeave", methodTypes13))
					hpsDelegate13 = Director13;
				if (DerivedClassHasMethod("OnKeyDown", methodTypes14))
					hpsDelegate14 = Director14;
				if (DerivedClassHasMethod("OnKeyUp", methodTypes15))
					hpsDelegate15 = Director15;
				if (DerivedClassHasMethod("OnTextInput", methodTypes16))
					hpsDelegate16 = Director16;
				if (DerivedClassHasMethod("OnTimerTick", methodTypes17))
					hpsDelegate17 = Director17;
				if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
					hpsDelegate18 = Director18;
				if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
					hpsDelegate19 = Director19;
				if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
					hpsDelegate20 = Director20;
				if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
					hpsDelegate21 = Director21;
				if (DerivedClassHasMethod("Type", methodTypes22))
					hpsDelegate22 = Director22;
				if (DerivedClassHasMethod("Empty", methodTypes23))
					hpsDelegate23 = Director23;
				if (DerivedClassHasMethod("Reset", methodTypes24))
					hpsDelegate24 = Director24;

				// Passes the static delegate wrapping Operator.RemoveCachedObject. This step runs
				// only for subclasses, the same case in which Director callbacks may be set.
				HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_RegisterCacheCallback(removeCacheItemDelegate);
			}
			// Runs for every instance, derived or not. The arguments are positional, so their
			// order must stay aligned with the delegate numbering.
			HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
		}

        /// <summary>
        /// True only for strict subclasses, because IsSubclassOf returns false when the runtime
        /// type is this class itself.
        /// </summary>
        protected override bool IsUserDerived()
        {
            return this.GetType().IsSubclassOf(typeof(ConstructRectangleOperator));
        }

        /// <summary>
        /// Looks the method up on the runtime type by exact parameter types, public or not. It
        /// reports true only when the found declaration lives in a subclass. For a subclass that
        /// does not override OnMouseDown, GetMethod finds the declaration in this class,
        /// DeclaringType is ConstructRectangleOperator, and the result is false.
        /// </summary>
        protected override bool DerivedClassHasMethod(string methodName, global::System.Type[] methodTypes)
        {
            System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
            return methodInfo.DeclaringType.IsSubclassOf(typeof(ConstructRectangleOperator));
        }

        /// <summary>
        /// The Director methods are static. Native code passes its object pointer, and
        /// FindCachedObject maps it back to the managed instance, so the virtual call lands in the
        /// subclass override. MonoPInvokeCallback marks them as reverse callbacks for Mono
        /// ahead-of-time runtimes, which accept only static methods there.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_0))]
        private static int Director0(global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str)
        {
            // Copies the name as UTF-8 into the native buffer at ret_str, at most ret_maxsize
            // bytes, and returns the number of bytes written. Example: a 9-byte name with
            // ret_maxsize 64 copies 9 bytes and returns 9, while ret_maxsize 4 copies 4 bytes and
            // returns 4. Nothing past copy_count is written.
            string name = ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).GetName();
            byte[] name_bytes = System.Text.Encoding.UTF8.GetBytes(name);
            int copy_count = System.Math.Min(name_bytes.Length, ret_maxsize);
            System.Runtime.InteropServices.Marshal.Copy(name_bytes, 0, ret_str, copy_count);
            return copy_count;
        }
        /// <summary>
        /// Native pointers arriving in these callbacks are wrapped in fresh managed objects built
        /// with false. This is the same form this class's internal constructor uses for a
        /// non-owning cMemoryOwn.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_1))]
        private static void Director1(global::System.IntPtr cPtr, global::System.IntPtr in_attached_view)
        {
            ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnViewAttached(new View(in_attached_view, false));
        }
        /// <summary>
        /// The mouse and touch callbacks return the override's bool straight to the native caller.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_2))]
        private static bool Director2(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnMouseDown(new MouseState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_3))]
        private static bool Director3(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnMouseUp(new MouseState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_4))]
        private static bool Director4(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnMouseMove(new MouseState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_5))]
        private static bool Director5(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnTouchDown(new TouchState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_6))]
        private static bool Director6(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnTouchUp(new TouchState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_7))]
        private static bool Director7(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnTouchMove(new TouchState(in_state, false));
        }
        /// <summary>
        /// Returns whatever the override of ObjectType reports. Director22 does the same for Type.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_8))]
        private static Type Director8(global::System.IntPtr cPtr)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).ObjectType();
        }
        /// <summary>
        /// Assign and Equals receive the other object wrapped as a plain Operator, not as a
        /// ConstructRectangleOperator. A subclass override must therefore take an Operator
        /// parameter to match methodTypes9 and methodTypes10 and be detected.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_9))]
        private static void Director9(global::System.IntPtr cPtr, global::System.IntPtr in_that)
        {
            ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).Assign(new Operator(in_that, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_10))]
        private static bool Director10(global::System.IntPtr cPtr, global::System.IntPtr in_that)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).Equals(new Operator(in_that, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_11))]
        private static bool Director11(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnMouseWheel(new MouseState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_12))]
        private static bool Director12(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnMouseEnter(new MouseState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_13))]
        private static bool Director13(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnMouseLeave(new MouseState(in_state, false));
        }
        /// <summary>
        /// Keyboard callbacks wrap the state in a KeyboardState instead of a MouseState.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_14))]
        private static bool Director14(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnKeyDown(new KeyboardState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_15))]
        private static bool Director15(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnKeyUp(new KeyboardState(in_state, false));
        }
        /// <summary>
        /// The text arrives already converted to a managed string by the delegate signature, so no
        /// wrapper object is built for it.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_16))]
        private static bool Director16(global::System.IntPtr cPtr, string in_text)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
        }
        /// <summary>
        /// Timer events are wrapped in a TimerTickEvent in the same way as the state objects.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_17))]
        private static bool Director17(global::System.IntPtr cPtr, global::System.IntPtr in_event)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnTimerTick(new TimerTickEvent(in_event, false));
        }
        /// <summary>
        /// The detached view is wrapped exactly as in Director1.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_18))]
        private static void Director18(global::System.IntPtr cPtr, global::System.IntPtr in_detached_view)
        {
            ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnViewDetached(new View(in_detached_view, false));
        }
        /// <summary>
        /// Model attach and detach carry nothing beyond the object pointer, so the override is
        /// called with no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_19))]
        private static void Director19(global::System.IntPtr cPtr)
        {
            ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnModelAttached();
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_20))]
        private static void Director20(global::System.IntPtr cPtr)
        {
            ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).OnModelDetached();
        }
        /// <summary>
        /// Lets a subclass decide, from the mouse state, whether the operator responds.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_21))]
        private static bool Director21(global::System.IntPtr cPtr, global::System.IntPtr in_state)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).IsMouseTriggered(new MouseState(in_state, false));
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_22))]
        private static Type Director22(global::System.IntPtr cPtr)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).Type();
        }
        /// <summary>
        /// Director23 and Director24 forward Empty and Reset, which take no arguments.
        /// </summary>
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_23))]
        private static bool Director23(global::System.IntPtr cPtr)
        {
            return ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).Empty();
        }
        [MonoPInvokeCallback(typeof(ConstructRectangleOperatorDelegate_24))]
        private static void Director24(global::System.IntPtr cPtr)
        {
            ((ConstructRectangleOperator)Operator.FindCachedObject(cPtr)).Reset();
        }

        /// <summary>
        /// Static, so the delegate given to RegisterCacheCallback stays reachable for the life of
        /// the program, whichever instance registered it.
        /// </summary>
        private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);
        /// <summary>
        /// Parameter-type lists used by DerivedClassHasMethod, indexed like the delegate slots. An
        /// empty array matches only a parameterless method. If a handler's parameter type changes,
        /// its entry here must change too, or the override will no longer be found.
        /// </summary>
        private static global::System.Type[] methodTypes0 = new global::System.Type[] {};
        private static global::System.Type[] methodTypes1 = new global::System.Type[] {typeof(View)};
        private static global::System.Type[] methodTypes2 = new global::System.Type[] {typeof(MouseState)};
        private static global::System.Type[] methodTypes3 = new global::System.Type[] {typeof(MouseState)};
        private static global::System.Type[] methodTypes4 = new global::System.Type[] {typeof(MouseState)};
        private static global::System.Type[] methodTypes5 = new global::System.Type[] {typeof(TouchState)};
        private static global::System.Type[] methodTypes6 = new global::System.Type[] {typeof(TouchState)};
        private static global::System.Type[] methodTypes7 = new global::System.Type[] {typeof(TouchState)};
        private static global::System.Type[] methodTypes8 = new global::System.Type[] {};
        /// <summary>
        /// Both entries use Operator because Director9 and Director10 pass an Operator wrapper.
        /// </summary>
        private static global::System.Type[] methodTypes9 = new global::System.Type[] {typeof(Operator)};
        private static global::System.Type[] methodTypes10 = new global::System.Type[] {typeof(Operator)};
        private static global::System.Type[] methodTypes11 = new global::System.Type[] {typeof(MouseState)};
        private static global::System.Type[] methodTypes12 = new global::System.Type[] {typeof(MouseState)};
        private static global::System.Type[] methodTypes13 = new global::System.Type[] {typeof(MouseState)};
        private static global::System.Type[] methodTypes14 = new global::System.Type[] {typeof(KeyboardState)};
        private static global::System.Type[] methodTypes15 = new global::System.Type[] {typeof(KeyboardState)};
        /// <summary>
        /// Matches OnTextInput's string parameter, the only entry that is not a wrapper type.
        /// </summary>
        private static global::System.Type[] methodTypes16 = new global::System.Type[] {typeof(string)};
        private static global::System.Type[] methodTypes17 = new global::System.Type[] {typeof(TimerTickEvent)};
        private static global::System.Type[] methodTypes18 = new global::System.Type[] {typeof(View)};
        private static global::System.Type[] methodTypes19 = new global::System.Type[] {};
        private static global::System.Type[] methodTypes20 = new global::System.Type[] {};
        private static global::System.Type[] methodTypes21 = new global::System.Type[] {typeof(MouseState)};
        private static global::System.Type[] methodTypes22 = new global::System.Type[] {};
        private static global::System.Type[] methodTypes23 = new global::System.Type[] {};
        private static global::System.Type[] methodTypes24 = new global::System.Type[] {};

		/// <summary>
		/// Callback signatures numbered to match hpsDelegate0..24. RegisterCallbacks takes them
		/// positionally, so renumbering or reordering them breaks the mapping. Delegate 0 fills a
		/// caller-supplied buffer and returns a byte count instead of returning a string.
		/// </summary>
		public delegate int ConstructRectangleOperatorDelegate_0 (global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str);
		public delegate void ConstructRectangleOperatorDelegate_1 (global::System.IntPtr cPtr, global::System.IntPtr in_attached_view);
		public delegate bool ConstructRectangleOperatorDelegate_2 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_3 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_4 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_5 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_6 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_7 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate Type ConstructRectangleOperatorDelegate_8 (global::System.IntPtr cPtr);
		public delegate void ConstructRectangleOperatorDelegate_9 (global::System.IntPtr cPtr, global::System.IntPtr in_that);
		public delegate bool ConstructRectangleOperatorDelegate_10 (global::System.IntPtr cPtr, global::System.IntPtr in_that);
		public delegate bool ConstructRectangleOperatorDelegate_11 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_12 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_13 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_14 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate bool ConstructRectangleOperatorDelegate_15 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		/// <summary>
		/// The string parameter is converted by the default delegate marshalling before Director16
		/// runs.
		/// </summary>
		public delegate bool ConstructRectangleOperatorDelegate_16 (global::System.IntPtr cPtr, string in_text);
		public delegate bool ConstructRectangleOperatorDelegate_17 (global::System.IntPtr cPtr, global::System.IntPtr in_event);
		public delegate void ConstructRectangleOperatorDelegate_18 (global::System.IntPtr cPtr, global::System.IntPtr in_detached_view);
		public delegate void ConstructRectangleOperatorDelegate_19 (global::System.IntPtr cPtr);
		public delegate void ConstructRectangleOperatorDelegate_20 (global::System.IntPtr cPtr);
		public delegate bool ConstructRectangleOperatorDelegate_21 (global::System.IntPtr cPtr, global::System.IntPtr in_state);
		public delegate Type ConstructRectangleOperatorDelegate_22 (global::System.IntPtr cPtr);
		public delegate bool ConstructRectangleOperatorDelegate_23 (global::System.IntPtr cPtr);
		public delegate void ConstructRectangleOperatorDelegate_24 (global::System.IntPtr cPtr);
		/// <summary>
		/// Returns the identifier from the native nondirector_classid entry. Unlike the other
		/// native calls in this class, no pending-exception check follows it.
		/// </summary>
		protected internal override System.IntPtr GetNonDirectorClassID ()
		{
			return HPS_pinvoke_hps_sprk_ops.HPS_ConstructRectangleOperator_nondirector_classid ();
		}
	}
}
