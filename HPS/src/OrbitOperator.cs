/*
 * Wraps a native orbit operator so .NET code can create it, pass input events to it, and subclass
 * it. Each public constructor creates the native object, stores two pointers to it, marks it as
 * owned, and calls DirectorConnect. After each native call, a pending native error is rethrown as
 * a managed exception. For subclasses, DirectorConnect uses reflection to find overridden virtuals
 * and registers static DirectorN callbacks; native code then calls these with its object pointer,
 * and they look up the managed instance and run its override. Delegate types, hpsDelegate fields,
 * methodTypes arrays and DirectorN methods are matched by index N, so all four sets must stay
 * aligned.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class OrbitOperator : Operator
  {
    /// <summary>
    /// These are the native callback signatures, one for each overridable virtual. The first
    /// argument is always the native object pointer that the DirectorN methods use to find the
    /// managed instance. Delegate_0 does not return a string: it receives a caller-owned buffer and
    /// its byte capacity, and returns how many bytes it wrote.
    /// </summary>
    public delegate int OrbitOperatorDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
    public delegate bool OrbitOperatorDelegate_1(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_2(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_3(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_4(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_5(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_6(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate Type OrbitOperatorDelegate_7(System.IntPtr cPtr);
    public delegate void OrbitOperatorDelegate_8(System.IntPtr cPtr, System.IntPtr in_that);
    public delegate bool OrbitOperatorDelegate_9(System.IntPtr cPtr, System.IntPtr in_that);
    public delegate bool OrbitOperatorDelegate_10(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_11(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_12(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_13(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_14(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool OrbitOperatorDelegate_15(System.IntPtr cPtr, string in_text);
    public delegate bool OrbitOperatorDelegate_16(System.IntPtr cPtr, System.IntPtr in_event);
    public delegate void OrbitOperatorDelegate_17(System.IntPtr cPtr, System.IntPtr in_attached_view);
    public delegate void OrbitOperatorDelegate_18(System.IntPtr cPtr, System.IntPtr in_detached_view);
    public delegate void OrbitOperatorDelegate_19(System.IntPtr cPtr);
    public delegate void OrbitOperatorDelegate_20(System.IntPtr cPtr);
    public delegate bool OrbitOperatorDelegate_21(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate Type OrbitOperatorDelegate_22(System.IntPtr cPtr);
    public delegate bool OrbitOperatorDelegate_23(System.IntPtr cPtr);
    public delegate void OrbitOperatorDelegate_24(System.IntPtr cPtr);
    /// <summary>
    /// These fields hold the delegates handed to native code. Keeping them in instance fields keeps
    /// them reachable as long as this wrapper lives, because the garbage collector cannot see
    /// function pointers that native code holds. A field left null means that virtual has no
    /// managed override, and native code receives null for it.
    /// </summary>
    private OrbitOperatorDelegate_0 hpsDelegate0 = null;
    private OrbitOperatorDelegate_1 hpsDelegate1 = null;
    private OrbitOperatorDelegate_2 hpsDelegate2 = null;
    private OrbitOperatorDelegate_3 hpsDelegate3 = null;
    private OrbitOperatorDelegate_4 hpsDelegate4 = null;
    private OrbitOperatorDelegate_5 hpsDelegate5 = null;
    private OrbitOperatorDelegate_6 hpsDelegate6 = null;
    private OrbitOperatorDelegate_7 hpsDelegate7 = null;
    private OrbitOperatorDelegate_8 hpsDelegate8 = null;
    private OrbitOperatorDelegate_9 hpsDelegate9 = null;
    private OrbitOperatorDelegate_10 hpsDelegate10 = null;
    private OrbitOperatorDelegate_11 hpsDelegate11 = null;
    private OrbitOperatorDelegate_12 hpsDelegate12 = null;
    private OrbitOperatorDelegate_13 hpsDelegate13 = null;
    private OrbitOperatorDelegate_14 hpsDelegate14 = null;
    private OrbitOperatorDelegate_15 hpsDelegate15 = null;
    private OrbitOperatorDelegate_16 hpsDelegate16 = null;
    private OrbitOperatorDelegate_17 hpsDelegate17 = null;
    private OrbitOperatorDelegate_18 hpsDelegate18 = null;
    private OrbitOperatorDelegate_19 hpsDelegate19 = null;
    private OrbitOperatorDelegate_20 hpsDelegate20 = null;
    private OrbitOperatorDelegate_21 hpsDelegate21 = null;
    private OrbitOperatorDelegate_22 hpsDelegate22 = null;
    private OrbitOperatorDelegate_23 hpsDelegate23 = null;
    private OrbitOperatorDelegate_24 hpsDelegate24 = null;
    /// <summary>
    /// This is shared by every instance and held in a static field so it stays reachable.
    /// DirectorConnect registers it so native code can ask the managed object cache to drop an
    /// entry.
    /// </summary>
    private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);
    /// <summary>
    /// This wraps an existing native pointer with the given ownership flag. The public constructors
    /// chain here with a zero pointer and false, then fill in the real pointers once the native
    /// object exists.
    /// </summary>
    internal OrbitOperator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Runs Dispose when the wrapper is collected without an explicit Dispose call.
    /// </summary>
    ~OrbitOperator()
    {
      Dispose();
    }

    public OrbitOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(System.IntPtr.Zero, false)
    {
      // Both triggers are passed by reference into the native constructor, which decides the mouse
      // button and modifier keys that start the orbit.
      System.IntPtr pNativeProd = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OrbitOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // The pending error is checked before pNativeProd is used, so a failed construction never
      // reaches rentalPtrGet.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      // cptr gets the pointer that rentalPtrGet derives from the new object and is the one every
      // later call and callback registration uses. sptr keeps the pointer the constructor
      // returned.
      System.IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_rentalPtrGet(pNativeProd);
      this.cptr = new HandleRef(this, cPtr);
      this.sptr = new HandleRef(this, pNativeProd);
      cMemOwn = true;
      // DirectorConnect must run after cptr is assigned, because it registers the callbacks
      // against cptr.
      DirectorConnect();
      // Callback registration can leave a native error pending, so the check is repeated here.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same construction sequence as above, with only a mouse trigger; the native side chooses the
    /// modifier setting.
    /// </summary>
    public OrbitOperator(MouseButtons in_mouse_trigger) : this(System.IntPtr.Zero, false)
    {
      System.IntPtr pNativeProd = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OrbitOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      System.IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_rentalPtrGet(pNativeProd);
      this.cptr = new HandleRef(this, cPtr);
      this.sptr = new HandleRef(this, pNativeProd);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same construction sequence with no triggers; the native side chooses both.
    /// </summary>
    public OrbitOperator() : this(System.IntPtr.Zero, false)
    {
      System.IntPtr pNativeProd = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OrbitOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      System.IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_rentalPtrGet(pNativeProd);
      this.cptr = new HandleRef(this, cPtr);
      this.sptr = new HandleRef(this, pNativeProd);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Creates a new native operator from the native object behind in_that, then connects callbacks
    /// for this wrapper's own type.
    /// </summary>
    public OrbitOperator(OrbitOperator in_that) : this(System.IntPtr.Zero, false)
    {
      // When in_that is null, no native object is created or registered. The wrapper keeps the
      // zero pointer and false ownership set by the chained constructor.
      if (in_that == null) return;
      System.IntPtr pNativeProd = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OrbitOperator_1(Object.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      System.IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_rentalPtrGet(pNativeProd);
      this.cptr = new HandleRef(this, cPtr);
      this.sptr = new HandleRef(this, pNativeProd);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Gets the name as a native string handle, copies it into a managed string, and releases the
    /// handle.
    /// </summary>
    public override string GetName()
    {
      global::System.String __ret;
      System.IntPtr ret_str;
      // For an exact OrbitOperator, the normal virtual entry is used. A subclass reaches this
      // method only through base calls, so it uses the Explicit entry, which runs the native orbit
      // implementation directly instead of dispatching virtually; virtual dispatch could route
      // back through the registered callback into the managed override.
      if (this.GetType() == typeof(OrbitOperator)) HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_GetName(cptr, out ret_str);
      else HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_ExplicitGetName(cptr, out ret_str);
      // InternalString is created owning ret_str and is disposed before the error check, so the
      // native string is released even when an exception is thrown next.
      InternalString IS_ret = new InternalString(ret_str, true);
      __ret = IS_ret.ToString();
      IS_ret.Dispose();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Follows the same dispatch pattern as GetName. The native handler's bool result is returned
    /// unchanged, and in_state is passed by its native pointer.
    /// </summary>
    public override bool OnMouseDown(MouseState in_state)
    {
      bool __ret;
      if (this.GetType() == typeof(OrbitOperator)) __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
      else __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Same pattern as OnMouseDown, for button release.
    /// </summary>
    public override bool OnMouseUp(MouseState in_state)
    {
      bool __ret;
      if (this.GetType() == typeof(OrbitOperator)) __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OnMouseUp(cptr, Object.getCPtr(in_state, false));
      else __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_ExplicitOnMouseUp(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Same pattern as OnMouseDown, for pointer motion; this is the event that moves the camera
    /// while the orbit is active.
    /// </summary>
    public override bool OnMouseMove(MouseState in_state)
    {
      bool __ret;
      if (this.GetType() == typeof(OrbitOperator)) __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OnMouseMove(cptr, Object.getCPtr(in_state, false));
      else __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_ExplicitOnMouseMove(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// The touch handlers repeat the mouse pattern, taking a TouchState.
    /// </summary>
    public override bool OnTouchDown(TouchState in_state)
    {
      bool __ret;
      if (this.GetType() == typeof(OrbitOperator)) __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
      else __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Same pattern for touch release.
    /// </summary>
    public override bool OnTouchUp(TouchState in_state)
    {
      bool __ret;
      if (this.GetType() == typeof(OrbitOperator)) __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OnTouchUp(cptr, Object.getCPtr(in_state, false));
      else __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_ExplicitOnTouchUp(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Same pattern for touch motion.
    /// </summary>
    public override bool OnTouchMove(TouchState in_state)
    {
      bool __ret;
      if (this.GetType() == typeof(OrbitOperator)) __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_OnTouchMove(cptr, Object.getCPtr(in_state, false));
      else __ret = HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_ExplicitOnTouchMove(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// methodTypesN is the exact parameter list used to look up virtual N by reflection. An empty
    /// array matches only the parameterless overload.
    /// </summary>
    private static System.Type[] methodTypes0 = new System.Type[0];

    private static System.Type[] methodTypes1 = new System.Type[] {typeof(MouseState)};

    private static System.Type[] methodTypes2 = new System.Type[] {typeof(MouseState)};

    private static System.Type[] methodTypes3 = new System.Type[] {typeof(MouseState)};

    private static System.Type[] methodTypes4 = new System.Type[] {typeof(TouchState)};

    private static System.Type[] methodTypes5 = new System.Type[] {typeof(TouchState)};

    private static System.Type[] methodTypes6 = new System.Type[] {typeof(TouchState)};

    private static System.Type[] methodTypes7 = new System.Type[0];

    /// <summary>
    /// Typed as Operator so the lookups find Assign(Operator) and Equals(Operator). For Equals,
    /// this keeps the lookup from matching object.Equals(object).
    /// </summary>
    private static System.Type[] methodTypes8 = new System.Type[] {typeof(Operator)};

    private static System.Type[] methodTypes9 = new System.Type[] {typeof(Operator)};

    private static System.Type[] methodTypes10 = new System.Type[] {typeof(MouseState)};

    private static System.Type[] methodTypes11 = new System.Type[] {typeof(MouseState)};

    private static System.Type[] methodTypes12 = new System.Type[] {typeof(MouseState)};

    private static System.Type[] methodTypes13 = new System.Type[] {typeof(KeyboardState)};

    private static System.Type[] methodTypes14 = new System.Type[] {typeof(KeyboardState)};

    /// <summary>
    /// OnTextInput takes a managed string; Director15 receives it already marshalled.
    /// </summary>
    private static System.Type[] methodTypes15 = new System.Type[] {typeof(string)};

    private static System.Type[] methodTypes16 = new System.Type[] {typeof(TimerTickEvent)};

    private static System.Type[] methodTypes17 = new System.Type[] {typeof(View)};

    private static System.Type[] methodTypes18 = new System.Type[] {typeof(View)};

    private static System.Type[] methodTypes19 = new System.Type[0];

    private static System.Type[] methodTypes20 = new System.Type[0];

    private static System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)};

    private static System.Type[] methodTypes22 = new System.Type[0];

    private static System.Type[] methodTypes23 = new System.Type[0];

    private static System.Type[] methodTypes24 = new System.Type[0];

    /// <summary>
    /// Decides which virtuals native code should call back into managed code for, then registers
    /// them against cptr.
    /// </summary>
    private void DirectorConnect()
    {
      // An exact OrbitOperator has no overrides. Its callbacks are registered while every delegate
      // field is still null, so native code keeps its own behaviour for each virtual.
      if (!IsUserDerived())
      {
        HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
        return ;
      }
      // Each check creates a delegate only for a method that a subclass actually overrides. For
      // example, a subclass that overrides only OnMouseMove gets just hpsDelegate3, and the other
      // 24 stay null.
      if (DerivedClassHasMethod("GetName", methodTypes0))
        hpsDelegate0 = new OrbitOperatorDelegate_0(Director0);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes1))
        hpsDelegate1 = new OrbitOperatorDelegate_1(Director1);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
        hpsDelegate2 = new OrbitOperatorDelegate_2(Director2);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes3))
        hpsDelegate3 = new OrbitOperatorDelegate_3(Director3);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes4))
        hpsDelegate4 = new OrbitOperatorDelegate_4(Director4);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes5))
        hpsDelegate5 = new OrbitOperatorDelegate_5(Director5);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes6))
        hpsDelegate6 = new OrbitOperatorDelegate_6(Director6);
      if (DerivedClassHasMethod("ObjectType", methodTypes7))
        hpsDelegate7 = new OrbitOperatorDelegate_7(Director7);
      if (DerivedClassHasMethod("Assign", methodTypes8))
        hpsDelegate8 = new OrbitOperatorDelegate_8(Director8);
      if (DerivedClassHasMethod("Equals", methodTypes9))
        hpsDelegate9 = new OrbitOperatorDelegate_9(Director9);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes10))
        hpsDelegate10 = new OrbitOperatorDelegate_10(Director10);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes11))
        hpsDelegate11 = new OrbitOperatorDelegate_11(Director11);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes12))
        hpsDelegate12 = new OrbitOperatorDelegate_12(Director12);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes13))
        hpsDelegate13 = new OrbitOperatorDelegate_13(Director13);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes14))
        hpsDelegate14 = new OrbitOperatorDelegate_14(Director14);
      if (DerivedClassHasMethod("OnTextInput", methodTypes15))
        hpsDelegate15 = new OrbitOperatorDelegate_15(Director15);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes16))
        hpsDelegate16 = new OrbitOperatorDelegate_16(Director16);
      if (DerivedClassHasMethod("OnViewAttached", methodTypes17))
        hpsDelegate17 = new OrbitOperatorDelegate_17(Director17);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
        hpsDelegate18 = new OrbitOperatorDelegate_18(Director18);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        hpsDelegate19 = new OrbitOperatorDelegate_19(Director19);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        hpsDelegate20 = new OrbitOperatorDelegate_20(Director20);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        hpsDelegate21 = new OrbitOperatorDelegate_21(Director21);
      if (DerivedClassHasMethod("Type", methodTypes22))
        hpsDelegate22 = new OrbitOperatorDelegate_22(Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        hpsDelegate23 = new OrbitOperatorDelegate_23(Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        hpsDelegate24 = new OrbitOperatorDelegate_24(Director24);
      // The cache callback is registered only on this path, before the callbacks that rely on
      // FindCachedObject are registered.
      HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_RegisterCacheCallback(removeCacheItemDelegate);
      HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
    }

    /// <summary>
    /// Returns true only for strict subclasses; OrbitOperator itself returns false.
    /// </summary>
    protected override bool IsUserDerived()
    {
      return this.GetType().IsSubclassOf(typeof(OrbitOperator));
    }

    /// <summary>
    /// Looks up the most-derived public or non-public instance method with this name and exact
    /// parameter types.
    /// </summary>
    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
    {
      global::System.Reflection.MethodInfo mi = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // IsSubclassOf is false for the type itself. If MyOrbit overrides OnMouseDown, the declaring
      // type is MyOrbit and the result is true. If MyOrbit does not override OnMouseUp, the
      // declaring type is OrbitOperator and the result is false.
      return mi.DeclaringType.IsSubclassOf(typeof(OrbitOperator));
    }

    /// <summary>
    /// The attribute marks this static method as a callback target for native code, which
    /// ahead-of-time Mono runtimes require. Native code passes only cPtr, and the managed instance
    /// is recovered from the object cache.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_0))]
    private static int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str)
    {
      global::System.String ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).GetName();
      // The name is copied as UTF-8 bytes. No terminator is written, and the returned count tells
      // the caller how many bytes are valid.
      byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(ret);
      // The copy is capped at the buffer size. For example, a 12-byte name with ret_maxsize 8
      // copies 8 bytes and returns 8. The cut is by byte, so it can split a multi-byte character.
      int length = global::System.Math.Min(ret_bytes.Length, ret_maxsize);
      System.Runtime.InteropServices.Marshal.Copy(ret_bytes, 0, ret_str, length);
      return length;
    }

    /// <summary>
    /// Finds the managed instance for cPtr and calls its OnMouseDown override. The state is wrapped
    /// with ownership false, so the wrapper never releases memory that native code still owns.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_1))]
    private static bool Director1(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnMouseDown(new MouseState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes a native mouse-up to the managed override, using a non-owning MouseState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_2))]
    private static bool Director2(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnMouseUp(new MouseState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes a native mouse-move to the managed override, using a non-owning MouseState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_3))]
    private static bool Director3(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnMouseMove(new MouseState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes touch-down to the override, wrapping the state as a non-owning TouchState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_4))]
    private static bool Director4(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnTouchDown(new TouchState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes touch-up to the override, wrapping the state as a non-owning TouchState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_5))]
    private static bool Director5(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnTouchUp(new TouchState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes touch-move to the override, wrapping the state as a non-owning TouchState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_6))]
    private static bool Director6(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnTouchMove(new TouchState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Returns the value from the managed ObjectType override directly to native code.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_7))]
    private static Type Director7(System.IntPtr cPtr)
    {
      Type __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).ObjectType();
      return __ret;
    }

    /// <summary>
    /// The other operator is wrapped as a non-owning plain Operator, not an OrbitOperator, which
    /// matches the Assign(Operator) signature in methodTypes8.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_8))]
    private static void Director8(System.IntPtr cPtr, System.IntPtr in_that)
    {
      ((OrbitOperator)Operator.FindCachedObject(cPtr)).Assign(new Operator(in_that, false));
    }

    /// <summary>
    /// Wraps the other operator the same way and returns the override's Equals(Operator) result.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_9))]
    private static bool Director9(System.IntPtr cPtr, System.IntPtr in_that)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).Equals(new Operator(in_that, false));
      return __ret;
    }

    /// <summary>
    /// Routes the mouse-wheel callback with a non-owning MouseState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_10))]
    private static bool Director10(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnMouseWheel(new MouseState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes the mouse-enter callback with a non-owning MouseState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_11))]
    private static bool Director11(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnMouseEnter(new MouseState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes the mouse-leave callback with a non-owning MouseState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_12))]
    private static bool Director12(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnMouseLeave(new MouseState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes key-down with a non-owning KeyboardState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_13))]
    private static bool Director13(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnKeyDown(new KeyboardState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Routes key-up with a non-owning KeyboardState.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_14))]
    private static bool Director14(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnKeyUp(new KeyboardState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Receives text already marshalled to a managed string and passes it through unchanged.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_15))]
    private static bool Director15(System.IntPtr cPtr, string in_text)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
      return __ret;
    }

    /// <summary>
    /// Wraps the timer event without taking ownership and returns the override's result.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_16))]
    private static bool Director16(System.IntPtr cPtr, System.IntPtr in_event)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnTimerTick(new TimerTickEvent(in_event, false));
      return __ret;
    }

    /// <summary>
    /// Wraps the attached view without taking ownership before calling the override.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_17))]
    private static void Director17(System.IntPtr cPtr, System.IntPtr in_attached_view)
    {
      ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnViewAttached(new View(in_attached_view, false));
    }

    /// <summary>
    /// Wraps the detached view without taking ownership before calling the override.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_18))]
    private static void Director18(System.IntPtr cPtr, System.IntPtr in_detached_view)
    {
      ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnViewDetached(new View(in_detached_view, false));
    }

    /// <summary>
    /// Takes no arguments beyond cPtr and forwards the call to the override.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_19))]
    private static void Director19(System.IntPtr cPtr)
    {
      ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnModelAttached();
    }

    /// <summary>
    /// Takes no arguments beyond cPtr and forwards the call to the override.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_20))]
    private static void Director20(System.IntPtr cPtr)
    {
      ((OrbitOperator)Operator.FindCachedObject(cPtr)).OnModelDetached();
    }

    /// <summary>
    /// Returns the override's decision on whether this mouse state starts the operator.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_21))]
    private static bool Director21(System.IntPtr cPtr, System.IntPtr in_state)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).IsMouseTriggered(new MouseState(in_state, false));
      return __ret;
    }

    /// <summary>
    /// Returns the managed Type override's value to native code.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_22))]
    private static Type Director22(System.IntPtr cPtr)
    {
      Type __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).Type();
      return __ret;
    }

    /// <summary>
    /// Returns the managed Empty override's result.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_23))]
    private static bool Director23(System.IntPtr cPtr)
    {
      bool __ret = ((OrbitOperator)Operator.FindCachedObject(cPtr)).Empty();
      return __ret;
    }

    /// <summary>
    /// Forwards Reset to the override; this callback returns nothing.
    /// </summary>
    [MonoPInvokeCallback (typeof(OrbitOperatorDelegate_24))]
    private static void Director24(System.IntPtr cPtr)
    {
      ((OrbitOperator)Operator.FindCachedObject(cPtr)).Reset();
    }

    /// <summary>
    /// Returns the class identifier that the native library reports for the OrbitOperator class
    /// without callbacks.
    /// </summary>
    protected internal override System.IntPtr GetNonDirectorClassID()
    {
      return HPS_pinvoke_hps_sprk_ops.HPS_OrbitOperator_nondirector_classid();
    }
  }
}
