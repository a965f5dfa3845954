/*
 * Wraps a native highlight-area operator in a managed class so that C# code can create one, set
 * the highlight options it applies, and subclass it to override its event handlers. Each public
 * constructor creates the native object, stores its two handles, and then calls DirectorConnect.
 * DirectorConnect uses reflection to find which virtual methods a subclass overrides and registers
 * one callback delegate for each of them with the native side. When native code fires such a
 * callback, the matching static Director method finds the managed object in Operator's cache by
 * native pointer and calls the override. Calls from managed code go the other way, picking between
 * two native entry points by exact runtime type, and each native call is followed by a check that
 * rethrows any pending native exception.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// Adds to SelectAreaOperator only the highlight options and the callback wiring; the handles
  /// cptr and sptr and the flag cMemOwn are inherited, and every method here reads cptr.
  /// </summary>
  public class HighlightAreaOperator : SelectAreaOperator
  {
    /// <summary>
    /// Each public constructor first chains to the internal constructor with IntPtr.Zero and false,
    /// so the base starts with no native object, and then fills in the real handles itself.
    /// </summary>
    public HighlightAreaOperator(HPS.MouseButtons in_mouse_trigger, HPS.ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false)
    {
      // Both trigger arguments are passed by ref to match the native signature, so the caller's
      // enum values are not read back afterwards.
      IntPtr raw = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_HighlightAreaOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // This check comes before any handle is stored, so a failed native construction leaves the
      // wrapper still holding the zero handles from the chained constructor.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      // The native call returns two pointers: raw is kept in sptr, and the pointer derived from it
      // by rentalPtrGet is kept in cptr, which is the handle every later native call uses.
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_rentalPtrGet(raw);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, raw);
      // Unlike the internal constructor, which takes ownership from its caller, an object built
      // here always marks the native memory as its own.
      cMemOwn = true;
      // This must follow the cptr assignment, because DirectorConnect passes cptr to the callback
      // registration; reordering would register callbacks against the zero handle.
      DirectorConnect();
      // A second check is needed because callback registration is itself a native call that can
      // leave an exception pending.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same sequence as the two-trigger constructor; only the trigger handed to the native create
    /// call differs, and the modifier trigger is not passed at all.
    /// </summary>
    public HighlightAreaOperator(HPS.MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false)
    {
      IntPtr raw = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_HighlightAreaOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_rentalPtrGet(raw);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, raw);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Same sequence with no trigger arguments, so both triggers are left to the native defaults.
    /// </summary>
    public HighlightAreaOperator() : this(IntPtr.Zero, false)
    {
      IntPtr raw = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_HighlightAreaOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_rentalPtrGet(raw);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, raw);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Copy constructor: the new native object is created from the native object that in_that
    /// wraps, and its callbacks are wired for this wrapper's own runtime type, not for the type of
    /// in_that.
    /// </summary>
    public HighlightAreaOperator(HPS.HighlightAreaOperator in_that) : this(IntPtr.Zero, false)
    {
      // On null the constructor returns right after the chained call, so no native object is
      // created, cptr stays at the zero handle and DirectorConnect never runs.
      if (in_that == null)
      {
        return;
      }
      IntPtr raw = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_HighlightAreaOperator_1(HPS.Object.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      IntPtr cPtr = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_rentalPtrGet(raw);
      cptr = new HandleRef(this, cPtr);
      sptr = new HandleRef(this, raw);
      cMemOwn = true;
      DirectorConnect();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Wraps a pointer that already exists without creating anything or registering callbacks;
    /// cMemoryOwn decides whether this wrapper owns that native memory.
    /// </summary>
    internal HighlightAreaOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {}

    /// <summary>
    /// The name comes back as a native string pointer that is converted to a managed string and
    /// then released.
    /// </summary>
    public override string GetName()
    { 
      string __ret;
      IntPtr ret;
      // Only an instance of exactly this class uses the plain entry point; any subclass instance,
      // including a subclass override that calls base.GetName(), goes through the Explicit entry
      // point instead.
      if (GetType() == typeof(HighlightAreaOperator)) {
          HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_GetName(cptr, out ret);
      }
      else
      {
        HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_ExplicitGetName(cptr, out ret);
      }
      // The native buffer is disposed before the exception check below, so it is released even
      // when a pending exception is about to be thrown.
      InternalString ret_string = new InternalString(ret, true);
      __ret = ret_string.ToString();
      ret_string.Dispose();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Tells the native operator which view it has been attached to; the view's native pointer is
    /// passed without ownership.
    /// </summary>
    public override void OnViewAttached(HPS.View in_attached_view)
    {
      // Same exact-type dispatch as GetName: a subclass calling base.OnViewAttached reaches the
      // Explicit native entry point.
      if (GetType() == typeof(HighlightAreaOperator)) {
          HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_OnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));
      }
      else
      {
        HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_ExplicitOnViewAttached(cptr, HPS.Object.getCPtr(in_attached_view, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    /// <summary>
    /// Returns the native operator's result for a mouse release, chosen by the same exact-type
    /// rule; the mouse state is passed by its native pointer without ownership.
    /// </summary>
    public override bool OnMouseUp(HPS.MouseState in_state)
    { 
      bool __ret;
      if (GetType() == typeof(HighlightAreaOperator)) {
          __ret = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_OnMouseUp(cptr, HPS.Object.getCPtr(in_state, false));
      }
      else
      {
        __ret = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_ExplicitOnMouseUp(cptr, HPS.Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Touch counterpart of OnMouseUp, with the same exact-type dispatch and the same exception
    /// check after the call.
    /// </summary>
    public override bool OnTouchUp(HPS.TouchState in_state)
    { 
      bool __ret;
      if (GetType() == typeof(HighlightAreaOperator)) {
          __ret = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_OnTouchUp(cptr, HPS.Object.getCPtr(in_state, false));
      }
      else
      {
        __ret = HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_ExplicitOnTouchUp(cptr, HPS.Object.getCPtr(in_state, false));
      }
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Hands the kit's native pointer to the operator; no managed state is kept, so
    /// GetHighlightOptions always reads back from native code.
    /// </summary>
    public void SetHighlightOptions(HPS.HighlightOptionsKit in_options)
    {
      HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_SetHighlightOptions(cptr, HPS.Object.getCPtr(in_options, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    }

    public HPS.HighlightOptionsKit GetHighlightOptions()
    { 
      // Each call wraps a freshly returned native kit and marks it as owned by the new wrapper, so
      // separate calls produce separate kit objects.
      HPS.HighlightOptionsKit __ret = new HPS.HighlightOptionsKit(HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_GetHighlightOptions(cptr), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return __ret;
    }

    /// <summary>
    /// Builds a delegate for each overridden virtual method and registers the full set with the
    /// native object; called only from the public constructors, after cptr is set.
    /// </summary>
    private void DirectorConnect() {
      // For an instance of exactly this class nothing is built here, so all 25 delegates stay null
      // and the registration below passes only nulls.
      if (IsUserDerived()) {
        // Each test pairs a method name with the methodTypes array of the same index, and on
        // success stores the Director method of that index; for example, an override of
        // OnMouseUp(MouseState) sets hpsDelegate2 to Director2.
        if (DerivedClassHasMethod("GetName", methodTypes0))
          hpsDelegate0 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_0(Director0);
        if (DerivedClassHasMethod("OnViewAttached", methodTypes1))
          hpsDelegate1 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_1(Director1);
        if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
          hpsDelegate2 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_2(Director2);
        if (DerivedClassHasMethod("OnTouchUp", methodTypes3))
          hpsDelegate3 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_3(Director3);
        if (DerivedClassHasMethod("OnMouseDown", methodTypes4))
          hpsDelegate4 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_4(Director4);
        if (DerivedClassHasMethod("OnMouseMove", methodTypes5))
          hpsDelegate5 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_5(Director5);
        if (DerivedClassHasMethod("OnTouchDown", methodTypes6))
          hpsDelegate6 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_6(Director6);
        if (DerivedClassHasMethod("OnTouchMove", methodTypes7))
          hpsDelegate7 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_7(Director7);
        if (DerivedClassHasMethod("ObjectType", methodTypes8))
          hpsDelegate8 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_8(Director8);
        if (DerivedClassHasMethod("Assign", methodTypes9))
          hpsDelegate9 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_9(Director9);
        if (DerivedClassHasMethod("Equals", methodTypes10))
          hpsDelegate10 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_10(Director10);
        if (DerivedClassHasMethod("OnMouseWheel", methodTypes11))
          hpsDelegate11 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_11(Director11);
        if (DerivedClassHasMethod("OnMouseEnter", methodTypes12))
          hpsDelegate12 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_12(Director12);
        if (DerivedClassHasMethod("OnMouseLeave", methodTypes13))
          hpsDelegate13 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_13(Director13);
        if (DerivedClassHasMethod("OnKeyDown", methodTypes14))
          hpsDelegate14 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_14(Director14);
        if (DerivedClassHasMethod("OnKeyUp", methodTypes15))
          hpsDelegate15 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_15(Director15);
        if (DerivedClassHasMethod("OnTextInput", methodTypes16))
          hpsDelegate16 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_16(Director16);
        if (DerivedClassHasMethod("OnTimerTick", methodTypes17))
          hpsDelegate17 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_17(Director17);
        if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
          hpsDelegate18 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_18(Director18);
        if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
          hpsDelegate19 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_19(Director19);
        if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
          hpsDelegate20 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_20(Director20);
        if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
          hpsDelegate21 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_21(Director21);
        if (DerivedClassHasMethod("Type", methodTypes22))
          hpsDelegate22 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_22(Director22);
        if (DerivedClassHasMethod("Empty", methodTypes23))
          hpsDelegate23 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_23(Director23);
        if (DerivedClassHasMethod("Reset", methodTypes24))
          hpsDelegate24 = new HPS.HighlightAreaOperator.HighlightAreaOperatorDelegate_24(Director24);
        // Registers the shared static delegate that removes entries from Operator's object cache;
        // it is registered only for user-derived instances, the same instances whose callbacks
        // look up that cache.
        HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_RegisterCacheCallback(removeCacheItemDelegate);
      }
      // Argument order must match the delegate indices 0 to 24; a null in any slot means that
      // method was not overridden.
      HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_RegisterCallbacks(cptr,
                                               hpsDelegate0,
                                               hpsDelegate1,
                                               hpsDelegate2,
                                               hpsDelegate3,
                                               hpsDelegate4,
                                               hpsDelegate5,
                                               hpsDelegate6,
                                               hpsDelegate7,
                                               hpsDelegate8,
                                               hpsDelegate9,
                                               hpsDelegate10,
                                               hpsDelegate11,
                                               hpsDelegate12,
                                               hpsDelegate13,
                                               hpsDelegate14,
                                               hpsDelegate15,
                                               hpsDelegate16,
                                               hpsDelegate17,
                                               hpsDelegate18,
                                               hpsDelegate19,
                                               hpsDelegate20,
                                               hpsDelegate21,
                                               hpsDelegate22,
                                               hpsDelegate23,
                                               hpsDelegate24);
    }

    /// <summary>
    /// IsSubclassOf is false for the type itself, so this is true only for classes derived from
    /// HighlightAreaOperator, never for HighlightAreaOperator itself.
    /// </summary>
    protected override bool IsUserDerived() {
      return (GetType().IsSubclassOf(typeof(HighlightAreaOperator)));
    }

    /// <summary>
    /// Finds the instance method, public or non-public, whose parameter types match methodTypes
    /// exactly, then checks where it is declared. For example, a subclass that overrides
    /// OnKeyDown(KeyboardState) declares it itself, so the answer is true; if it inherits the
    /// method, the declaring type is this class or a base class, so the answer is false.
    /// </summary>
    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      return (GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(HighlightAreaOperator)));
    }
    
    /// <summary>
    /// Parameter signatures used by DerivedClassHasMethod, one per callback index; an empty array
    /// matches a method with no parameters, such as GetName or Reset.
    /// </summary>
    private static System.Type[] methodTypes0 = new System.Type[] { };
    private static System.Type[] methodTypes1 = new System.Type[] { typeof(HPS.View) };
    private static System.Type[] methodTypes2 = new System.Type[] { typeof(HPS.MouseState) };
    private static System.Type[] methodTypes3 = new System.Type[] { typeof(HPS.TouchState) };
    private static System.Type[] methodTypes4 = new System.Type[] { typeof(HPS.MouseState) };
    private static System.Type[] methodTypes5 = new System.Type[] { typeof(HPS.MouseState) };
    private static System.Type[] methodTypes6 = new System.Type[] { typeof(HPS.TouchState) };
    private static System.Type[] methodTypes7 = new System.Type[] { typeof(HPS.TouchState) };
    private static System.Type[] methodTypes8 = new System.Type[] { };
    private static System.Type[] methodTypes9 = new System.Type[] { typeof(HPS.Operator) };
    private static System.Type[] methodTypes10 = new System.Type[] { typeof(HPS.Operator) };
    private static System.Type[] methodTypes11 = new System.Type[] { typeof(HPS.MouseState) };
    private static System.Type[] methodTypes12 = new System.Type[] { typeof(HPS.MouseState) };
    private static System.Type[] methodTypes13 = new System.Type[] { typeof(HPS.MouseState) };
    private static System.Type[] methodTypes14 = new System.Type[] { typeof(HPS.KeyboardState) };
    private static System.Type[] methodTypes15 = new System.Type[] { typeof(HPS.KeyboardState) };
    /// <summary>
    /// OnTextInput is matched on a string parameter, the only signature here that is not a wrapper
    /// type.
    /// </summary>
    private static System.Type[] methodTypes16 = new System.Type[] { typeof(string) };
    private static System.Type[] methodTypes17 = new System.Type[] { typeof(HPS.TimerTickEvent) };
    private static System.Type[] methodTypes18 = new System.Type[] { typeof(HPS.View) };
    private static System.Type[] methodTypes19 = new System.Type[] { };
    private static System.Type[] methodTypes20 = new System.Type[] { };
    private static System.Type[] methodTypes21 = new System.Type[] { typeof(HPS.MouseState) };
    private static System.Type[] methodTypes22 = new System.Type[] { };
    private static System.Type[] methodTypes23 = new System.Type[] { };
    private static System.Type[] methodTypes24 = new System.Type[] { };

    /// <summary>
    /// Native-facing signatures, one per callback index; cPtr identifies the native object, and
    /// every other pointer is a native argument that the Director wraps before the call.
    /// </summary>
    public delegate int HighlightAreaOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
    public delegate void HighlightAreaOperatorDelegate_1(IntPtr cPtr, IntPtr in_attached_view);
    public delegate bool HighlightAreaOperatorDelegate_2(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
    /// <summary>
    /// Indices 8 and 22 return Type and index 23 returns a bool directly, with no pointer
    /// conversion of the result.
    /// </summary>
    public delegate Type HighlightAreaOperatorDelegate_8(IntPtr cPtr);
    public delegate void HighlightAreaOperatorDelegate_9(IntPtr cPtr, IntPtr in_that);
    public delegate bool HighlightAreaOperatorDelegate_10(IntPtr cPtr, IntPtr in_that);
    public delegate bool HighlightAreaOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
    public delegate bool HighlightAreaOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);
    /// <summary>
    /// The text arrives already marshalled as a managed string, so Director16 hands it on without
    /// wrapping.
    /// </summary>
    public delegate bool HighlightAreaOperatorDelegate_16(IntPtr cPtr, string in_text);
    public delegate bool HighlightAreaOperatorDelegate_17(IntPtr cPtr, IntPtr in_event);
    public delegate void HighlightAreaOperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
    public delegate void HighlightAreaOperatorDelegate_19(IntPtr cPtr);
    public delegate void HighlightAreaOperatorDelegate_20(IntPtr cPtr);
    public delegate bool HighlightAreaOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
    public delegate Type HighlightAreaOperatorDelegate_22(IntPtr cPtr);
    public delegate bool HighlightAreaOperatorDelegate_23(IntPtr cPtr);
    public delegate void HighlightAreaOperatorDelegate_24(IntPtr cPtr);
    
    /// <summary>
    /// Returns the class id that native code reports for the plain, non-callback form of this
    /// operator; it is taken straight from native code with no managed logic.
    /// </summary>
    internal protected override IntPtr GetNonDirectorClassID() { 
      return HPS_pinvoke_hps_sprk_ops.HPS_HighlightAreaOperator_nondirector_classid(); 
    }

    /// <summary>
    /// One static delegate shared by all instances, pointing at Operator.RemoveCachedObject; it is
    /// handed to native code by DirectorConnect.
    /// </summary>
    private static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);
    /// <summary>
    /// The Director methods are static and marked MonoPInvokeCallback so they can be called back
    /// from native code; each finds the managed object through Operator's cache using cPtr and
    /// calls the virtual member, so the subclass override runs.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_0))]
      private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      string ret = obj.GetName();
      // The name is encoded as UTF-8 bytes and copied into the caller's buffer with no terminator
      // written; the return value is the number of bytes copied.
      byte[] stringbytes = System.Text.Encoding.UTF8.GetBytes(ret);
      // Copies at most ret_maxsize bytes: a 5-byte name with ret_maxsize 3 copies 3 bytes and
      // returns 3, while with ret_maxsize 64 it copies and returns 5.
      int ret_maxbytes = Math.Min(stringbytes.Length, ret_maxsize);
      Marshal.Copy(stringbytes, 0, ret_str, ret_maxbytes);
      return ret_maxbytes; 
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_1))]
      private static void Director1(IntPtr cPtr, IntPtr in_attached_view) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      // Native arguments are wrapped with ownership false, so disposing the temporary View does
      // not release the native view it points to.
      View var_in_attached_view = new View(in_attached_view, false);
      obj.OnViewAttached(var_in_attached_view);
    }

    /// <summary>
    /// Mouse-release callback: the override's bool result is returned to native code unchanged.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_2))]
      private static bool Director2(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      MouseState var_in_state = new MouseState(in_state, false);
      return obj.OnMouseUp(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_3))]
      private static bool Director3(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      TouchState var_in_state = new TouchState(in_state, false);
      return obj.OnTouchUp(var_in_state);
    }

    /// <summary>
    /// Indices 4 and 5 reach OnMouseDown and OnMouseMove, which this class does not override
    /// itself; the inherited or subclass method runs through normal virtual dispatch.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_4))]
      private static bool Director4(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      MouseState var_in_state = new MouseState(in_state, false);
      return obj.OnMouseDown(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_5))]
      private static bool Director5(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      MouseState var_in_state = new MouseState(in_state, false);
      return obj.OnMouseMove(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_6))]
      private static bool Director6(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      TouchState var_in_state = new TouchState(in_state, false);
      return obj.OnTouchDown(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_7))]
      private static bool Director7(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      TouchState var_in_state = new TouchState(in_state, false);
      return obj.OnTouchMove(var_in_state);
    }

    /// <summary>
    /// Returns the Type from the override directly, with no native object to wrap.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_8))]
      private static Type Director8(IntPtr cPtr) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      return obj.ObjectType();
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_9))]
      private static void Director9(IntPtr cPtr, IntPtr in_that) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      // The argument is wrapped as a plain Operator rather than as its most derived type, so
      // Assign receives a base-typed view of the native object.
      Operator var_in_that = new Operator(in_that, false);
      obj.Assign(var_in_that);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_10))]
      private static bool Director10(IntPtr cPtr, IntPtr in_that) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      // Calls Equals(Operator) with an Operator wrapper; since the wrapper is new on each call,
      // only the override's own comparison logic decides the result.
      Operator var_in_that = new Operator(in_that, false);
      return obj.Equals(var_in_that);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_11))]
      private static bool Director11(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      MouseState var_in_state = new MouseState(in_state, false);
      return obj.OnMouseWheel(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_12))]
      private static bool Director12(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      MouseState var_in_state = new MouseState(in_state, false);
      return obj.OnMouseEnter(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_13))]
      private static bool Director13(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      MouseState var_in_state = new MouseState(in_state, false);
      return obj.OnMouseLeave(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_14))]
      private static bool Director14(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      KeyboardState var_in_state = new KeyboardState(in_state, false);
      return obj.OnKeyDown(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_15))]
      private static bool Director15(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      KeyboardState var_in_state = new KeyboardState(in_state, false);
      return obj.OnKeyUp(var_in_state);
    }

    /// <summary>
    /// The text is forwarded unchanged to OnTextInput, and its bool result goes back to native
    /// code.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_16))]
      private static bool Director16(IntPtr cPtr, string in_text) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      return obj.OnTextInput(in_text);  
    }

    /// <summary>
    /// Wraps the timer event without ownership, so the native event outlives the temporary wrapper.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_17))]
      private static bool Director17(IntPtr cPtr, IntPtr in_event) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      TimerTickEvent var_in_event = new TimerTickEvent(in_event, false);
      return obj.OnTimerTick(var_in_event);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_18))]
      private static void Director18(IntPtr cPtr, IntPtr in_detached_view) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      View var_in_detached_view = new View(in_detached_view, false);
      obj.OnViewDetached(var_in_detached_view);
    }

    /// <summary>
    /// Indices 19 and 20 take no arguments besides cPtr, so the Director only looks up the object
    /// and calls the model hook.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_19))]
      private static void Director19(IntPtr cPtr) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      obj.OnModelAttached();
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_20))]
      private static void Director20(IntPtr cPtr) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      obj.OnModelDetached();
    }

    /// <summary>
    /// Asks the override whether this mouse state should trigger the operator; its result goes
    /// straight back to native code.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_21))]
      private static bool Director21(IntPtr cPtr, IntPtr in_state) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      MouseState var_in_state = new MouseState(in_state, false);
      return obj.IsMouseTriggered(var_in_state);
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_22))]
      private static Type Director22(IntPtr cPtr) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      return obj.Type();
    }

    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_23))]
      private static bool Director23(IntPtr cPtr) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      return obj.Empty();
    }

    /// <summary>
    /// Reset returns nothing, so native code gets no result back from this callback.
    /// </summary>
    [MonoPInvokeCallback(typeof(HighlightAreaOperatorDelegate_24))]
      private static void Director24(IntPtr cPtr) {
      HighlightAreaOperator obj = (HighlightAreaOperator)(object)Operator.FindCachedObject(cPtr);
      obj.Reset();
    }

    /// <summary>
    /// The delegates are kept in instance fields, so each registered callback stays reachable for
    /// as long as this wrapper does; fields for methods that were not overridden stay null.
    /// </summary>
    private HighlightAreaOperatorDelegate_0 hpsDelegate0;
    private HighlightAreaOperatorDelegate_1 hpsDelegate1;
    private HighlightAreaOperatorDelegate_2 hpsDelegate2;
    private HighlightAreaOperatorDelegate_3 hpsDelegate3;
    private HighlightAreaOperatorDelegate_4 hpsDelegate4;
    private HighlightAreaOperatorDelegate_5 hpsDelegate5;
    private HighlightAreaOperatorDelegate_6 hpsDelegate6;
    private HighlightAreaOperatorDelegate_7 hpsDelegate7;
    private HighlightAreaOperatorDelegate_8 hpsDelegate8;
    private HighlightAreaOperatorDelegate_9 hpsDelegate9;
    private HighlightAreaOperatorDelegate_10 hpsDelegate10;
    private HighlightAreaOperatorDelegate_11 hpsDelegate11;
    private HighlightAreaOperatorDelegate_12 hpsDelegate12;
    private HighlightAreaOperatorDelegate_13 hpsDelegate13;
    private HighlightAreaOperatorDelegate_14 hpsDelegate14;
    private HighlightAreaOperatorDelegate_15 hpsDelegate15;
    private HighlightAreaOperatorDelegate_16 hpsDelegate16;
    private HighlightAreaOperatorDelegate_17 hpsDelegate17;
    private HighlightAreaOperatorDelegate_18 hpsDelegate18;
    private HighlightAreaOperatorDelegate_19 hpsDelegate19;
    private HighlightAreaOperatorDelegate_20 hpsDelegate20;
    private HighlightAreaOperatorDelegate_21 hpsDelegate21;
    private HighlightAreaOperatorDelegate_22 hpsDelegate22;
    private HighlightAreaOperatorDelegate_23 hpsDelegate23;
    private HighlightAreaOperatorDelegate_24 hpsDelegate24;

    /// <summary>
    /// The finalizer runs Dispose, so the native object is released even when the owner never calls
    /// Dispose.
    /// </summary>
    ~HighlightAreaOperator()
    {
       Dispose();
     }

 } //class HighlightAreaOperator
} // namespace HPS
