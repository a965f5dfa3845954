/*
 * Wraps a native operator object for managed code and lets managed subclasses override its virtual
 * methods so that native code calls back into them. Each public constructor creates the native
 * object, stores two handles to it (sptr for the created pointer, cptr for the pointer derived
 * from it), and then calls DirectorConnect. DirectorConnect uses reflection to find which methods
 * a subclass overrides and registers one static Director callback per override with the native
 * side. When native code fires a callback, the Director maps cPtr back to the managed instance
 * through FindCachedObject and calls its override. Each public method and constructor checks
 * HPSPendingException after its native calls and rethrows any pending error as a managed
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {

public class SelectAreaOperator : HPS.ConstructRectangleOperator
{

	/// <summary>
	/// Each delegate type matches one native callback slot. The number in its name is the slot's
	/// position in the RegisterCallbacks argument list, and it pairs the delegate with the
	/// hpsDelegate field, methodTypes array and Director method of the same number. Delegate_0
	/// writes into a caller-supplied byte buffer and returns a length instead of returning a
	/// string.
	/// </summary>
	public delegate int SelectAreaOperatorDelegate_0( global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str);
	public delegate void SelectAreaOperatorDelegate_1( global::System.IntPtr cPtr, global::System.IntPtr in_attached_view);
	public delegate bool SelectAreaOperatorDelegate_2( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_3( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_4( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_5( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_6( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_7( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate HPS.Type SelectAreaOperatorDelegate_8( global::System.IntPtr cPtr);
	public delegate void SelectAreaOperatorDelegate_9( global::System.IntPtr cPtr, global::System.IntPtr in_that);
	public delegate bool SelectAreaOperatorDelegate_10( global::System.IntPtr cPtr, global::System.IntPtr in_that);
	public delegate bool SelectAreaOperatorDelegate_11( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_12( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_13( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_14( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_15( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate bool SelectAreaOperatorDelegate_16( global::System.IntPtr cPtr, string in_text);
	public delegate bool SelectAreaOperatorDelegate_17( global::System.IntPtr cPtr, global::System.IntPtr in_event);
	public delegate void SelectAreaOperatorDelegate_18( global::System.IntPtr cPtr, global::System.IntPtr in_detached_view);
	public delegate void SelectAreaOperatorDelegate_19( global::System.IntPtr cPtr);
	public delegate void SelectAreaOperatorDelegate_20( global::System.IntPtr cPtr);
	public delegate bool SelectAreaOperatorDelegate_21( global::System.IntPtr cPtr, global::System.IntPtr in_state);
	public delegate HPS.Type SelectAreaOperatorDelegate_22( global::System.IntPtr cPtr);
	public delegate bool SelectAreaOperatorDelegate_23( global::System.IntPtr cPtr);
	public delegate void SelectAreaOperatorDelegate_24( global::System.IntPtr cPtr);

	/// <summary>
	/// The instance fields keep each registered delegate reachable for as long as this wrapper
	/// lives, because the garbage collector does not track the copies handed to native code. A
	/// field stays null when the subclass does not override the matching method, and that null is
	/// what gets registered for the slot.
	/// </summary>
	private SelectAreaOperatorDelegate_0 hpsDelegate0 = null;
	/// <summary>
	/// Each paired static array holds the exact parameter types that DerivedClassHasMethod looks up
	/// for its method. An empty array selects the parameterless overload.
	/// </summary>
	private static System.Type[] methodTypes0 = new System.Type[] {};
	private SelectAreaOperatorDelegate_1 hpsDelegate1 = null;
	private static System.Type[] methodTypes1 = new System.Type[] {typeof(View)};
	private SelectAreaOperatorDelegate_2 hpsDelegate2 = null;
	private static System.Type[] methodTypes2 = new System.Type[] {typeof(MouseState)};
	private SelectAreaOperatorDelegate_3 hpsDelegate3 = null;
	private static System.Type[] methodTypes3 = new System.Type[] {typeof(TouchState)};
	private SelectAreaOperatorDelegate_4 hpsDelegate4 = null;
	private static System.Type[] methodTypes4 = new System.Type[] {typeof(MouseState)};
	private SelectAreaOperatorDelegate_5 hpsDelegate5 = null;
	private static System.Type[] methodTypes5 = new System.Type[] {typeof(MouseState)};
	private SelectAreaOperatorDelegate_6 hpsDelegate6 = null;
	private static System.Type[] methodTypes6 = new System.Type[] {typeof(TouchState)};
	private SelectAreaOperatorDelegate_7 hpsDelegate7 = null;
	private static System.Type[] methodTypes7 = new System.Type[] {typeof(TouchState)};
	private SelectAreaOperatorDelegate_8 hpsDelegate8 = null;
	private static System.Type[] methodTypes8 = new System.Type[] {};
	private SelectAreaOperatorDelegate_9 hpsDelegate9 = null;
	private static System.Type[] methodTypes9 = new System.Type[] {typeof(Operator)};
	private SelectAreaOperatorDelegate_10 hpsDelegate10 = null;
	private static System.Type[] methodTypes10 = new System.Type[] {typeof(Operator)};
	private SelectAreaOperatorDelegate_11 hpsDelegate11 = null;
	private static System.Type[] methodTypes11 = new System.Type[] {typeof(MouseState)};
	private SelectAreaOperatorDelegate_12 hpsDelegate12 = null;
	private static System.Type[] methodTypes12 = new System.Type[] {typeof(MouseState)};
	private SelectAreaOperatorDelegate_13 hpsDelegate13 = null;
	private static System.Type[] methodTypes13 = new System.Type[] {typeof(MouseState)};
	private SelectAreaOperatorDelegate_14 hpsDelegate14 = null;
	private static System.Type[] methodTypes14 = new System.Type[] {typeof(KeyboardState)};
	private SelectAreaOperatorDelegate_15 hpsDelegate15 = null;
	private static System.Type[] methodTypes15 = new System.Type[] {typeof(KeyboardState)};
	private SelectAreaOperatorDelegate_16 hpsDelegate16 = null;
	private static System.Type[] methodTypes16 = new System.Type[] {typeof(string)};
	private SelectAreaOperatorDelegate_17 hpsDelegate17 = null;
	private static System.Type[] methodTypes17 = new System.Type[] {typeof(TimerTickEvent)};
	private SelectAreaOperatorDelegate_18 hpsDelegate18 = null;
	private static System.Type[] methodTypes18 = new System.Type[] {typeof(View)};
	private SelectAreaOperatorDelegate_19 hpsDelegate19 = null;
	private static System.Type[] methodTypes19 = new System.Type[] {};
	private SelectAreaOperatorDelegate_20 hpsDelegate20 = null;
	private static System.Type[] methodTypes20 = new System.Type[] {};
	private SelectAreaOperatorDelegate_21 hpsDelegate21 = null;
	private static System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)};
	private SelectAreaOperatorDelegate_22 hpsDelegate22 = null;
	private static System.Type[] methodTypes22 = new System.Type[] {};
	private SelectAreaOperatorDelegate_23 hpsDelegate23 = null;
	private static System.Type[] methodTypes23 = new System.Type[] {};
	private SelectAreaOperatorDelegate_24 hpsDelegate24 = null;
	private static System.Type[] methodTypes24 = new System.Type[] {};

	/// <summary>
	/// The cache-removal callback lives in a static field, so it stays reachable independently of
	/// any one instance. DirectorConnect registers it only when the instance is a subclass.
	/// </summary>
	private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);

	/// <summary>
	/// Wraps an existing native pointer. The public constructors chain here with IntPtr.Zero and
	/// false, then fill in cptr, sptr and cMemOwn themselves once the native object exists.
	/// </summary>
	internal SelectAreaOperator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

	/// <summary>
	/// Releases the native side through Dispose when the wrapper is collected without being
	/// disposed explicitly.
	/// </summary>
	~SelectAreaOperator()
	{
		Dispose();
	}

	/// <summary>
	/// Builds the native object from both triggers. The other constructors below repeat the same
	/// sequence: create, check for an error, derive cptr, store handles, take ownership, connect
	/// callbacks, check again.
	/// </summary>
	public SelectAreaOperator(HPS.MouseButtons in_mouse_trigger, HPS.ModifierKeys in_modifier_trigger) :
		this(global::System.IntPtr.Zero, false) {
		// The pending-exception check comes before newPtr is used, so a failed native construction
		// throws before any handle is stored or any callback is registered.
		global::System.IntPtr newPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_SelectAreaOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		// cptr holds the pointer that HPS_SelectAreaOperator_rentalPtrGet returns for newPtr, and
		// every later native call in this class passes cptr. sptr keeps the pointer the
		// constructor returned.
		global::System.IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_rentalPtrGet(newPtr);
		cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
		sptr = new System.Runtime.InteropServices.HandleRef(this, newPtr);
		// Ownership is claimed only after both handles are set. Until then the object still
		// carries the false flag from the chained constructor.
		cMemOwn = true;
		// Must run after cptr is assigned, because DirectorConnect passes cptr to
		// RegisterCallbacks.
		DirectorConnect();
		// A second check catches errors raised while the callbacks were being registered.
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
	}

	/// <summary>
	/// Same sequence as above, with only the mouse trigger passed to the native constructor.
	/// </summary>
	public SelectAreaOperator(HPS.MouseButtons in_mouse_trigger) :
		this(global::System.IntPtr.Zero, false) {
		global::System.IntPtr newPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_SelectAreaOperator_0_1(ref in_mouse_trigger, true);
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		global::System.IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_rentalPtrGet(newPtr);
		cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
		sptr = new System.Runtime.InteropServices.HandleRef(this, newPtr);
		cMemOwn = true;
		DirectorConnect();
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
	}

	/// <summary>
	/// Same sequence, using the native constructor that takes no trigger arguments.
	/// </summary>
	public SelectAreaOperator() :
		this(global::System.IntPtr.Zero, false) {
		global::System.IntPtr newPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_SelectAreaOperator_0_2(true);
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		global::System.IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_rentalPtrGet(newPtr);
		cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
		sptr = new System.Runtime.InteropServices.HandleRef(this, newPtr);
		cMemOwn = true;
		DirectorConnect();
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
	}

	/// <summary>
	/// Creates a native copy of in_that and wraps it with the same sequence as the other
	/// constructors.
	/// </summary>
	public SelectAreaOperator(HPS.SelectAreaOperator in_that) :
		this(global::System.IntPtr.Zero, false) {
		// With a null source the constructor returns early. The handles keep the IntPtr.Zero state
		// from the chained constructor, cMemOwn stays false, and no callbacks are registered.
		if ((HPS.Operator)in_that == (HPS.Operator)null)
			return;
		global::System.IntPtr newPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_SelectAreaOperator_1(HPS.Object.getCPtr(in_that, false), true);
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		global::System.IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_rentalPtrGet(newPtr);
		cptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
		sptr = new System.Runtime.InteropServices.HandleRef(this, newPtr);
		cMemOwn = true;
		DirectorConnect();
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
	}

	/// <summary>
	/// Returns the name reported by the native object, converted to a managed string.
	/// </summary>
	public override string GetName() {
		string ret;
		IntPtr ptr2;
		// The branch depends only on the runtime type. An exact SelectAreaOperator uses the plain
		// entry point, and any subclass, including one whose override calls base.GetName(), uses
		// the Explicit entry point.
		if (GetType() == typeof(HPS.SelectAreaOperator))
			HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_GetName(cptr, out ptr2);
		else
			HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_ExplicitGetName(cptr, out ptr2);
		// The native string is wrapped, copied into a managed string, and disposed before the
		// exception check, so the wrapper is released even when an error is then thrown.
		HPS.InternalString ret2 = new HPS.InternalString(ptr2, true);
		ret = ret2.ToString();
		ret2.Dispose();
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		return ret;
	}

	/// <summary>
	/// Forwards the attached view to native code, choosing the plain or Explicit entry point by
	/// exact runtime type as GetName does.
	/// </summary>
	public override void OnViewAttached(HPS.View in_attached_view) {
		if (GetType() == typeof(HPS.SelectAreaOperator))
			HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_OnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));
		else
			HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_ExplicitOnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
	}

	/// <summary>
	/// Returns the bool from the native mouse-up handler. The same exact-type test picks the plain
	/// or Explicit entry point.
	/// </summary>
	public override bool OnMouseUp(HPS.MouseState in_state) {
		bool ret;
		if (GetType() == typeof(HPS.SelectAreaOperator))
			ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_OnMouseUp(cptr, HPS.Object.getCPtr(in_state, false));
		else
			ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_ExplicitOnMouseUp(cptr, HPS.Object.getCPtr(in_state, false));
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		return ret;
	}

	/// <summary>
	/// The touch counterpart of OnMouseUp, with the same dispatch and the same error check.
	/// </summary>
	public override bool OnTouchUp(HPS.TouchState in_state) {
		bool ret;
		if (GetType() == typeof(HPS.SelectAreaOperator))
			ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_OnTouchUp(cptr, HPS.Object.getCPtr(in_state, false));
		else
			ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_ExplicitOnTouchUp(cptr, HPS.Object.getCPtr(in_state, false));
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		return ret;
	}

	/// <summary>
	/// Builds a new SelectionResults wrapper around the pointer the native call returns, so each
	/// call yields a separate managed object.
	/// </summary>
	public HPS.SelectionResults GetActiveSelection() {
		HPS.SelectionResults ret = new HPS.SelectionResults(HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_GetActiveSelection(cptr), true);
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		return ret;
	}

	/// <summary>
	/// Passes the native handle of in_options to the native setter.
	/// </summary>
	public void SetSelectionOptions(HPS.SelectionOptionsKit in_options) {
		HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_SetSelectionOptions(cptr, HPS.Object.getCPtr(in_options, false));
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
	}

	/// <summary>
	/// Builds a new SelectionOptionsKit wrapper around the pointer the native getter returns on
	/// each call.
	/// </summary>
	public HPS.SelectionOptionsKit GetSelectionOptions() {
		HPS.SelectionOptionsKit ret = new HPS.SelectionOptionsKit(HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_GetSelectionOptions(cptr), true);
		if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
			throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
		return ret;
	}

	/// <summary>
	/// Declared with new, so it hides the base class version, and the constructors in this class
	/// call this one. For a subclass MyOp that overrides only OnMouseDown(MouseState), only
	/// hpsDelegate4 is set, and the other twenty-four slots are registered as null.
	/// </summary>
	new void DirectorConnect() {
		if (IsUserDerived()) {
			if (DerivedClassHasMethod("GetName", methodTypes0))
				hpsDelegate0 = new SelectAreaOperatorDelegate_0(Director0);
			if (DerivedClassHasMethod("OnViewAttached", methodTypes1))
				hpsDelegate1 = new SelectAreaOperatorDelegate_1(Director1);
			if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
				hpsDelegate2 = new SelectAreaOperatorDelegate_2(Director2);
			if (DerivedClassHasMethod("OnTouchUp", methodTypes3))
				hpsDelegate3 = new SelectAreaOperatorDelegate_3(Director3);
			if (DerivedClassHasMethod("OnMouseDown", methodTypes4))
				hpsDelegate4 = new SelectAreaOperatorDelegate_4(Director4);
			if (DerivedClassHasMethod("OnMouseMove", methodTypes5))
				hpsDelegate5 = new SelectAreaOperatorDelegate_5(Director5);
			if (DerivedClassHasMethod("OnTouchDown", methodTypes6))
				hpsDelegate6 = new SelectAreaOperatorDelegate_6(Director6);
			if (DerivedClassHasMethod("OnTouchMove", methodTypes7))
				hpsDelegate7 = new SelectAreaOperatorDelegate_7(Director7);
			if (DerivedClassHasMethod("ObjectType", methodTypes8))
				hpsDelegate8 = new SelectAreaOperatorDelegate_8(Director8);
			if (DerivedClassHasMethod("Assign", methodTypes9))
				hpsDelegate9 = new SelectAreaOperatorDelegate_9(Director9);
			if (DerivedClassHasMethod("Equals", methodTypes10))
				hpsDelegate10 = new SelectAreaOperatorDelegate_10(Director10);
			if (DerivedClassHasMethod("OnMouseWheel", methodTypes11))
				hpsDelegate11 = new SelectAreaOperatorDelegate_11(Director11);
			if (DerivedClassHasMethod("OnMouseEnter", methodTypes12))
				hpsDelegate12 = new SelectAreaOperatorDelegate_12(Director12);
			if (DerivedClassHasMethod("OnMouseLeave", methodTypes13))
				hpsDelegate13 = new SelectAreaOperatorDelegate_13(Director13);
			if (DerivedClassHasMethod("OnKeyDown", methodTypes14))
				hpsDelegate14 = new SelectAreaOperatorDelegate_14(Director14);
			if (DerivedClassHasMethod("OnKeyUp", methodTypes15))
				hpsDelegate15 = new SelectAreaOperatorDelegate_15(Director15);
			if (DerivedClassHasMethod("OnTextInput", methodTypes16))
				hpsDelegate16 = new SelectAreaOperatorDelegate_16(Director16);
			if (DerivedClassHasMethod("OnTimerTick", methodTypes17))
				hpsDelegate17 = new SelectAreaOperatorDelegate_17(Director17);
			if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
				hpsDelegate18 = new SelectAreaOperatorDelegate_18(Director18);
			if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
				hpsDelegate19 = new SelectAreaOperatorDelegate_19(Director19);
			if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
				hpsDelegate20 = new SelectAreaOperatorDelegate_20(Director20);
			if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
				hpsDelegate21 = new SelectAreaOperatorDelegate_21(Director21);
			if (DerivedClassHasMethod("Type", methodTypes22))
				hpsDelegate22 = new SelectAreaOperatorDelegate_22(Director22);
			if (DerivedClassHasMethod("Empty", methodTypes23))
				hpsDelegate23 = new SelectAreaOperatorDelegate_23(Director23);
			if (DerivedClassHasMethod("Reset", methodTypes24))
				hpsDelegate24 = new SelectAreaOperatorDelegate_24(Director24);
			// Registered only for subclasses, so that native code can call back to drop a cached
			// managed instance.
			HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_RegisterCacheCallback(removeCacheItemDelegate);
		}
		// Runs for every instance. For an exact SelectAreaOperator, IsUserDerived is false, so all
		// twenty-five delegates are still null when they are registered.
		HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
	}

	/// <summary>
	/// True only for strict subclasses. IsSubclassOf returns false when the runtime type is
	/// SelectAreaOperator itself.
	/// </summary>
	protected override bool IsUserDerived() {
		System.Type thisType = GetType();
		System.Type baseType = typeof(SelectAreaOperator);
		return thisType.IsSubclassOf(baseType);
	}
	
	/// <summary>
	/// Finds the instance method with the given name and exact parameter types, whether public or
	/// not, and reports whether a class below SelectAreaOperator declares it. In the MyOp example,
	/// OnMouseDown is declared by MyOp, so the result is true. For a method MyOp does not override,
	/// the declaring type is SelectAreaOperator or an ancestor, so the result is false.
	/// </summary>
	protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
		System.Type thisType = GetType();
		System.Type baseType = typeof(SelectAreaOperator);
		System.Reflection.MethodInfo methodInfo = thisType.GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
		return methodInfo.DeclaringType.IsSubclassOf(baseType);
	}


	/// <summary>
	/// Copies the UTF-8 bytes of the instance's name into the native buffer, up to ret_maxsize
	/// bytes, and returns the count copied. For example, a name that encodes to 10 bytes with
	/// ret_maxsize 6 copies 6 bytes and returns 6; with ret_maxsize 16 it copies and returns 10. No
	/// terminating zero byte is written.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_0))]
	static int Director0( global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str) {
		var ret = ((SelectAreaOperator)FindCachedObject(cPtr)).GetName();
		byte[] nativeUtf8Bytes = System.Text.Encoding.UTF8.GetBytes(ret);
		int length = Math.Min(nativeUtf8Bytes.Length, ret_maxsize);
		Marshal.Copy(nativeUtf8Bytes, 0, ret_str, length);
		return length;
	}

	/// <summary>
	/// Looks up the managed instance for cPtr and passes it a new View built around the raw
	/// pointer, with false as the second constructor argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_1))]
	static void Director1( global::System.IntPtr cPtr, global::System.IntPtr in_attached_view) {
		((SelectAreaOperator)FindCachedObject(cPtr)).OnViewAttached(new HPS.View(in_attached_view, false));
	}

	/// <summary>
	/// This and the Directors that follow share one pattern. Each looks up the instance for cPtr,
	/// wraps the raw argument pointer in a fresh managed object created with false, and hands the
	/// override's result back to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_2))]
	static bool Director2( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnMouseUp(new HPS.MouseState(in_state, false));
	}

	/// <summary>
	/// Touch-up callback, which wraps the raw pointer in a TouchState.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_3))]
	static bool Director3( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnTouchUp(new HPS.TouchState(in_state, false));
	}

	/// <summary>
	/// Mouse-down callback. Like the others, it is registered only when a subclass declares
	/// OnMouseDown(MouseState).
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_4))]
	static bool Director4( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnMouseDown(new HPS.MouseState(in_state, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_5))]
	static bool Director5( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnMouseMove(new HPS.MouseState(in_state, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_6))]
	static bool Director6( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnTouchDown(new HPS.TouchState(in_state, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_7))]
	static bool Director7( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnTouchMove(new HPS.TouchState(in_state, false));
	}

	/// <summary>
	/// Returns the value of the instance's ObjectType override to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_8))]
	static HPS.Type Director8( global::System.IntPtr cPtr) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).ObjectType();
	}

	/// <summary>
	/// Wraps the source as a plain Operator rather than a SelectAreaOperator, matching the Operator
	/// parameter type in methodTypes9.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_9))]
	static void Director9( global::System.IntPtr cPtr, global::System.IntPtr in_that) {
		((SelectAreaOperator)FindCachedObject(cPtr)).Assign(new HPS.Operator(in_that, false));
	}

	/// <summary>
	/// Calls the Equals(Operator) overload that methodTypes10 looks up, not object.Equals.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_10))]
	static bool Director10( global::System.IntPtr cPtr, global::System.IntPtr in_that) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).Equals(new HPS.Operator(in_that, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_11))]
	static bool Director11( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnMouseWheel(new HPS.MouseState(in_state, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_12))]
	static bool Director12( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnMouseEnter(new HPS.MouseState(in_state, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_13))]
	static bool Director13( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnMouseLeave(new HPS.MouseState(in_state, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_14))]
	static bool Director14( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnKeyDown(new HPS.KeyboardState(in_state, false));
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_15))]
	static bool Director15( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnKeyUp(new HPS.KeyboardState(in_state, false));
	}

	/// <summary>
	/// Receives the text already marshaled as a managed string, so no wrapper object is built.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_16))]
	static bool Director16( global::System.IntPtr cPtr, string in_text) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnTextInput(in_text);
	}

	/// <summary>
	/// Wraps the timer event pointer in a new TimerTickEvent.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_17))]
	static bool Director17( global::System.IntPtr cPtr, global::System.IntPtr in_event) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).OnTimerTick(new HPS.TimerTickEvent(in_event, false));
	}

	/// <summary>
	/// Detach counterpart of Director1.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_18))]
	static void Director18( global::System.IntPtr cPtr, global::System.IntPtr in_detached_view) {
		((SelectAreaOperator)FindCachedObject(cPtr)).OnViewDetached(new HPS.View(in_detached_view, false));
	}

	/// <summary>
	/// Parameterless callback, matching the empty methodTypes19 array.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_19))]
	static void Director19( global::System.IntPtr cPtr) {
		((SelectAreaOperator)FindCachedObject(cPtr)).OnModelAttached();
	}

	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_20))]
	static void Director20( global::System.IntPtr cPtr) {
		((SelectAreaOperator)FindCachedObject(cPtr)).OnModelDetached();
	}

	/// <summary>
	/// Returns the result of the instance's IsMouseTriggered override for the wrapped mouse state.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_21))]
	static bool Director21( global::System.IntPtr cPtr, global::System.IntPtr in_state) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).IsMouseTriggered(new HPS.MouseState(in_state, false));
	}

	/// <summary>
	/// Returns the value of the instance's Type override to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_22))]
	static HPS.Type Director22( global::System.IntPtr cPtr) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).Type();
	}

	/// <summary>
	/// Returns the result of the instance's Empty override.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_23))]
	static bool Director23( global::System.IntPtr cPtr) {
		return ((SelectAreaOperator)FindCachedObject(cPtr)).Empty();
	}

	/// <summary>
	/// Calls the instance's Reset override, which takes no arguments and returns nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(SelectAreaOperatorDelegate_24))]
	static void Director24( global::System.IntPtr cPtr) {
		((SelectAreaOperator)FindCachedObject(cPtr)).Reset();
	}

	/// <summary>
	/// Returns the class identifier that the native side reports for the non-director form of this
	/// class.
	/// </summary>
	protected internal override System.IntPtr GetNonDirectorClassID() {
		return HPS_pinvoke_hps_sprk_ops.HPS_SelectAreaOperator_nondirector_classid();
	}

}

}
