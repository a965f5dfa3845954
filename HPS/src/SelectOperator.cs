/*
 * Wraps a native select operator that picks geometry from mouse or touch input, and lets managed
 * subclasses override its virtual methods so that native code calls back into them. Each public
 * constructor creates the native object, converts the pointer through
 * HPS_SelectOperator_rentalPtrGet into cptr, takes ownership and then runs DirectorConnect,
 * checking for a pending native exception before and after that step. DirectorConnect uses
 * reflection to find which virtual methods a subclass declares, builds a delegate onto a static
 * Director method for each one, and registers them all in one call. Native code invokes those
 * Director methods with its own pointer, which Operator.FindCachedObject maps back to the managed
 * instance.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>
  /// <para>An Operator which supports selection of geometry and subentities of geometry by mouse or touch input.</para>
  /// </summary>
  public class SelectOperator : global::HPS.Operator
  {
    /// <summary>
    /// Each field holds the callback delegate passed to native code for the Director method with
    /// the same index. Storing them here keeps the delegates from being collected while native code
    /// still holds their function pointers. For an exact SelectOperator, every field stays null.
    /// </summary>
    SelectOperatorDelegate_0 hpsDelegate0;
    SelectOperatorDelegate_1 hpsDelegate1;
    SelectOperatorDelegate_2 hpsDelegate2;
    SelectOperatorDelegate_3 hpsDelegate3;
    SelectOperatorDelegate_4 hpsDelegate4;
    SelectOperatorDelegate_5 hpsDelegate5;
    SelectOperatorDelegate_6 hpsDelegate6;
    SelectOperatorDelegate_7 hpsDelegate7;
    SelectOperatorDelegate_8 hpsDelegate8;
    SelectOperatorDelegate_9 hpsDelegate9;
    SelectOperatorDelegate_10 hpsDelegate10;
    SelectOperatorDelegate_11 hpsDelegate11;
    SelectOperatorDelegate_12 hpsDelegate12;
    SelectOperatorDelegate_13 hpsDelegate13;
    SelectOperatorDelegate_14 hpsDelegate14;
    SelectOperatorDelegate_15 hpsDelegate15;
    SelectOperatorDelegate_16 hpsDelegate16;
    SelectOperatorDelegate_17 hpsDelegate17;
    SelectOperatorDelegate_18 hpsDelegate18;
    SelectOperatorDelegate_19 hpsDelegate19;
    SelectOperatorDelegate_20 hpsDelegate20;
    SelectOperatorDelegate_21 hpsDelegate21;
    SelectOperatorDelegate_22 hpsDelegate22;
    SelectOperatorDelegate_23 hpsDelegate23;
    SelectOperatorDelegate_24 hpsDelegate24;

    /// <summary>
    /// Passes the pointer and ownership flag to the base class. The public constructors call this
    /// with IntPtr.Zero and false, then assign cptr, sptr and cMemOwn themselves once the native
    /// object exists.
    /// </summary>
    internal SelectOperator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Runs Dispose from the finalizer, so a wrapper that was never disposed explicitly still goes
    /// through the base class cleanup.
    /// </summary>
    ~SelectOperator()
    {
      this.Dispose();
    }

    #region Constructors
    /// <summary>
    /// <para>Builds a SelectOperator with specific filtering criteria.</para>
    /// </summary>
    /// <param name="in_mouse_trigger">A mouse button to watch events for.</param>
    /// <param name="in_modifier_trigger">A modifier key to listen for mouse events, if any.</param>
    public SelectOperator(global::HPS.MouseButtons in_mouse_trigger, global::HPS.ModifierKeys in_modifier_trigger) : this(global::System.IntPtr.Zero, false)
    {
      // The steps run in a fixed order. The native object must exist with no pending exception
      // before its handles are stored. cptr must also be set before DirectorConnect, because
      // registration passes cptr to native code.
      global::System.IntPtr ip;
      ip = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_SelectOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
      // A native failure is reported through HPSPendingException rather than through the return
      // value, so it is checked here before ip is used.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      // cptr receives the converted pointer used by every instance call, while sptr keeps the
      // pointer the constructor returned. Both HandleRefs reference this wrapper, which keeps it
      // alive for the duration of native calls.
      global::System.IntPtr i1 = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_rentalPtrGet(ip);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, i1);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, ip);
      // Ownership is taken only after the native object exists. A constructor that throws earlier
      // leaves the false set by the chained constructor.
      cMemOwn = true;

      DirectorConnect();

      // A second check covers the native calls made inside DirectorConnect.
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// <para>Builds a SelectOperator with a specific mouse trigger.</para>
    /// </summary>
    /// <param name="in_mouse_trigger">A mouse button to watch events for.</param>
    public SelectOperator(global::HPS.MouseButtons in_mouse_trigger) : this(global::System.IntPtr.Zero, false)
    {
      // Follows the same sequence as the two-argument constructor, passing only the mouse trigger
      // to native code.
      global::System.IntPtr ip;
      ip = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_SelectOperator_0_1(ref in_mouse_trigger, true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      global::System.IntPtr i1 = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_rentalPtrGet(ip);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, i1);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, ip);
      cMemOwn = true;

      DirectorConnect();

      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// <para>Builds a SelectOperator with the default trigger.</para>
    /// </summary>
    public SelectOperator() : this(global::System.IntPtr.Zero, false)
    {
      global::System.IntPtr ip;
      // Follows the same sequence, but the native constructor receives no trigger argument.
      ip = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_SelectOperator_0_2(true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      global::System.IntPtr i1 = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_rentalPtrGet(ip);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, i1);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, ip);
      cMemOwn = true;

      DirectorConnect();

      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Copies the native operator behind in_that into a new native object owned by this wrapper,
    /// then connects this instance's own overrides rather than those of in_that.
    /// </summary>
    public SelectOperator(global::HPS.SelectOperator in_that) : this(global::System.IntPtr.Zero, false)
    {
      // A null source returns immediately. Only what the chained constructor set from IntPtr.Zero
      // and false remains, and no callbacks are registered.
      if (in_that == null)
      {
        return;
      }
      global::System.IntPtr ip;
      ip = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_SelectOperator_1(Object.getCPtr(in_that, false), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      global::System.IntPtr i1 = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_rentalPtrGet(ip);
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, i1);
      sptr = new global::System.Runtime.InteropServices.HandleRef(this, ip);
      cMemOwn = true;

      DirectorConnect();

      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// <para>Method returns the name of the operator.</para>
    /// </summary>
    /// <returns>The name of the operator.</returns>
    public override string GetName()
    {
      string ret;
      global::System.IntPtr i0;
      // The type test is exact, so any subclass takes the Explicit entry point, even one that does
      // not override GetName. When a subclass override calls base.GetName(), it arrives here with
      // a subclass type and uses the Explicit variant.
      if (GetType() == typeof(SelectOperator))
        HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_GetName(cptr, out i0);
      else
        HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_ExplicitGetName(cptr, out i0);
      // The InternalString owns the native handle. The text is read into ret before Dispose, and
      // the pending exception is checked only after disposal, so the native string is released
      // even when an exception is then thrown.
      global::HPS.InternalString i1 = new global::HPS.InternalString(i0, true);
      ret = i1.ToString();
      i1.Dispose();
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret;
    }

    /// <summary>
    /// <para>Handles a mouse down event.</para>
    /// </summary>
    /// <param name="in_state">The state of the mouse down event.</param>
    /// <returns>Whether the OnMouseDown functionality was able to be completed.</returns>
    public override bool OnMouseDown(global::HPS.MouseState in_state)
    {
      bool ret;
      // Dispatch mirrors GetName: an exact SelectOperator uses the plain entry point, and any
      // subclass uses the Explicit one. Director1 calls this method virtually, so a subclass
      // override that calls base.OnMouseDown also ends up on the Explicit path.
      if (GetType() == typeof(SelectOperator))
        ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_OnMouseDown(cptr, Object.getCPtr(in_state, false));
      else
        ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_ExplicitOnMouseDown(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret;
    }

    /// <summary>
    /// <para>Handles a touch down event.</para>
    /// </summary>
    /// <param name="in_state">The state of the touch down event.</param>
    /// <returns>Whether the OnTouchDown functionality was able to be completed.</returns>
    public override bool OnTouchDown(global::HPS.TouchState in_state)
    {
      bool ret;
      // Uses the same type split as OnMouseDown, with the touch entry points.
      if (GetType() == typeof(SelectOperator))
        ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_OnTouchDown(cptr, Object.getCPtr(in_state, false));
      else
        ret = HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_ExplicitOnTouchDown(cptr, Object.getCPtr(in_state, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret;
    }

    /// <summary>
    /// <para>Gets the internal active selection.</para>
    /// </summary>
    /// <returns>The internal active selection.</returns>
    public global::HPS.SelectionResults GetActiveSelection()
    {
      // The wrapper is built with its ownership flag set to true, so the returned SelectionResults
      // stands for a native object handed to the caller rather than a view into the operator.
      global::HPS.SelectionResults ret = new global::HPS.SelectionResults(HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_GetActiveSelection(cptr), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret;
    }

    /// <summary>
    /// <para>Sets the Select Operator's selection options.</para>
    /// </summary>
    /// <param name="in_options">The desired selection options.</param>
    public void SetSelectionOptions(global::HPS.SelectionOptionsKit in_options)
    {
      // Passes only the kit's handle to native code; the managed kit itself stays with the caller.
      HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_SetSelectionOptions(cptr, Object.getCPtr(in_options, false));
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// <para>Returns the Select Operator's selection options.</para>
    /// </summary>
    /// <returns>The current selection options.</returns>
    public global::HPS.SelectionOptionsKit GetSelectionOptions()
    {
      // As in GetActiveSelection, the returned kit wraps the native pointer with its ownership
      // flag set to true.
      global::HPS.SelectionOptionsKit ret = new global::HPS.SelectionOptionsKit(HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_GetSelectionOptions(cptr), true);
      if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending)
      {
        throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      }
      return ret;
    }

    /// <summary>
    /// <para>Connects (or reconnects) all applicable user-overridden methods to the operator.</para>
    /// </summary>
    /// <remarks>
    /// <para>For a user-derived subclass, each overridden virtual method gets a callback that lets native code call it. Non-overridden methods are registered as null.</para>
    /// </remarks>
    private void DirectorConnect()
    {
      // Only subclasses get delegates and the cache callback. For a plain SelectOperator, every
      // hpsDelegate field is still null when RegisterCallbacks runs.
      if (this.IsUserDerived())
      {
        // Each test pairs a method name with the methodTypes array of the same index, so overloads
        // are told apart by exact parameter types. The array, delegate field, delegate type and
        // Director method all share that index. For example, a subclass overriding
        // OnMouseDown(MouseState) makes test 1 true, so hpsDelegate1 wraps Director1.
        if (this.DerivedClassHasMethod("GetName", methodTypes0))
          hpsDelegate0 = new SelectOperatorDelegate_0(Director0);
        if (this.DerivedClassHasMethod("OnMouseDown", methodTypes1))
          hpsDelegate1 = new SelectOperatorDelegate_1(Director1);
        if (this.DerivedClassHasMethod("OnTouchDown", methodTypes2))
          hpsDelegate2 = new SelectOperatorDelegate_2(Director2);
        if (this.DerivedClassHasMethod("ObjectType", methodTypes3))
          hpsDelegate3 = new SelectOperatorDelegate_3(Director3);
        if (this.DerivedClassHasMethod("Assign", methodTypes4))
          hpsDelegate4 = new SelectOperatorDelegate_4(Director4);
        if (this.DerivedClassHasMethod("Equals", methodTypes5))
          hpsDelegate5 = new SelectOperatorDelegate_5(Director5);
        if (this.DerivedClassHasMethod("OnMouseUp", methodTypes6))
          hpsDelegate6 = new SelectOperatorDelegate_6(Director6);
        if (this.DerivedClassHasMethod("OnMouseMove", methodTypes7))
          hpsDelegate7 = new SelectOperatorDelegate_7(Director7);
        if (this.DerivedClassHasMethod("OnMouseWheel", methodTypes8))
          hpsDelegate8 = new SelectOperatorDelegate_8(Director8);
        if (this.DerivedClassHasMethod("OnMouseEnter", methodTypes9))
          hpsDelegate9 = new SelectOperatorDelegate_9(Director9);
        if (this.DerivedClassHasMethod("OnMouseLeave", methodTypes10))
          hpsDelegate10 = new SelectOperatorDelegate_10(Director10);
        if (this.DerivedClassHasMethod("OnTouchUp", methodTypes11))
          hpsDelegate11 = new SelectOperatorDelegate_11(Director11);
        if (this.DerivedClassHasMethod("OnTouchMove", methodTypes12))
          hpsDelegate12 = new SelectOperatorDelegate_12(Director12);
        if (this.DerivedClassHasMethod("OnKeyDown", methodTypes13))
          hpsDelegate13 = new SelectOperatorDelegate_13(Director13);
        if (this.DerivedClassHasMethod("OnKeyUp", methodTypes14))
          hpsDelegate14 = new SelectOperatorDelegate_14(Director14);
        if (this.DerivedClassHasMethod("OnTextInput", methodTypes15))
          hpsDelegate15 = new SelectOperatorDelegate_15(Director15);
        if (this.DerivedClassHasMethod("OnTimerTick", methodTypes16))
          hpsDelegate16 = new SelectOperatorDelegate_16(Director16);
        if (this.DerivedClassHasMethod("OnViewAttached", methodTypes17))
          hpsDelegate17 = new SelectOperatorDelegate_17(Director17);
        if (this.DerivedClassHasMethod("OnViewDetached", methodTypes18))
          hpsDelegate18 = new SelectOperatorDelegate_18(Director18);
        if (this.DerivedClassHasMethod("OnModelAttached", methodTypes19))
          hpsDelegate19 = new SelectOperatorDelegate_19(Director19);
        if (this.DerivedClassHasMethod("OnModelDetached", methodTypes20))
          hpsDelegate20 = new SelectOperatorDelegate_20(Director20);
        if (this.DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
          hpsDelegate21 = new SelectOperatorDelegate_21(Director21);
        if (this.DerivedClassHasMethod("Type", methodTypes22))
          hpsDelegate22 = new SelectOperatorDelegate_22(Director22);
        if (this.DerivedClassHasMethod("Empty", methodTypes23))
          hpsDelegate23 = new SelectOperatorDelegate_23(Director23);
        if (this.DerivedClassHasMethod("Reset", methodTypes24))
          hpsDelegate24 = new SelectOperatorDelegate_24(Director24);
        // Registers the static removeCacheItemDelegate, so the delegate native code keeps stays
        // reachable independently of this instance.
        HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_RegisterCacheCallback(removeCacheItemDelegate);
      }
      // Runs for every instance, derived or not, and always with cptr, which is why cptr must
      // already be set. The 25 arguments must stay in index order to match the native parameter
      // list.
      HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
    }

    protected override bool IsUserDerived()
    {
      // Returns true only for strict subclasses; IsSubclassOf is false for SelectOperator itself.
      return GetType().IsSubclassOf(typeof(SelectOperator));
    }

    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
    {
      // GetMethod searches public and non-public instance methods, inherited ones included, with
      // exactly the given parameter types. The result counts only when its declaring type is a
      // strict subclass, so a method declared in SelectOperator or a base class gives false.
      // Example: a subclass declaring override OnMouseUp(MouseState) yields a MethodInfo whose
      // DeclaringType is that subclass, giving true.
      return GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(SelectOperator));
    }

    /// <summary>
    /// Director methods are static so they can be passed as native callbacks, and
    /// MonoPInvokeCallback marks them for Mono ahead-of-time builds. Each one maps cPtr back to the
    /// managed instance through Operator.FindCachedObject, then calls the virtual method, which
    /// reaches the subclass override.
    /// </summary>
    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_0))]
    static private int Director0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str)
    {
      string tempstr = ((SelectOperator)Operator.FindCachedObject(cPtr)).GetName();
      // The name is encoded as UTF-8 and copied into the caller's buffer, truncated to ret_maxsize
      // bytes. The return value is the number of bytes written, and no terminator is added.
      // Example: a 9-byte name with ret_maxsize 6 copies 6 bytes and returns 6; with ret_maxsize
      // 20, it copies 9 and returns 9.
      byte[] tempbuf = System.Text.Encoding.UTF8.GetBytes(tempstr);
      int numbytes = Math.Min(tempbuf.Length, ret_maxsize);
      Marshal.Copy(tempbuf, 0, ret_str, numbytes);
      return numbytes;
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_1))]
    static private bool Director1(System.IntPtr cPtr, System.IntPtr in_state)
    {
      // The state wrapper is created with ownership false because the pointer belongs to the
      // native caller. The same holds for every wrapper built in the Director methods below.
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnMouseDown(new global::HPS.MouseState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_2))]
    static private bool Director2(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnTouchDown(new global::HPS.TouchState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_3))]
    static private global::HPS.Type Director3(System.IntPtr cPtr)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).ObjectType();
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_4))]
    static private void Director4(System.IntPtr cPtr, System.IntPtr in_that)
    {
      ((SelectOperator)Operator.FindCachedObject(cPtr)).Assign(new global::HPS.Operator(in_that, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_5))]
    static private bool Director5(System.IntPtr cPtr, System.IntPtr in_that)
    {
      // in_that is wrapped as a base Operator, which matches the Operator parameter listed in
      // methodTypes5, so the Equals(Operator) overload is the one invoked.
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).Equals(new global::HPS.Operator(in_that, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_6))]
    static private bool Director6(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnMouseUp(new global::HPS.MouseState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_7))]
    static private bool Director7(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnMouseMove(new global::HPS.MouseState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_8))]
    static private bool Director8(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnMouseWheel(new global::HPS.MouseState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_9))]
    static private bool Director9(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnMouseEnter(new global::HPS.MouseState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_10))]
    static private bool Director10(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnMouseLeave(new global::HPS.MouseState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_11))]
    static private bool Director11(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnTouchUp(new global::HPS.TouchState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_12))]
    static private bool Director12(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnTouchMove(new global::HPS.TouchState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_13))]
    static private bool Director13(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnKeyDown(new global::HPS.KeyboardState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_14))]
    static private bool Director14(System.IntPtr cPtr, System.IntPtr in_state)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnKeyUp(new global::HPS.KeyboardState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_15))]
    static private bool Director15(System.IntPtr cPtr, string in_text)
    {
      // in_text arrives already marshaled to a managed string by the delegate signature, so no
      // wrapper object is built here.
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_16))]
    static private bool Director16(System.IntPtr cPtr, System.IntPtr in_event)
    {
      // The timer event is wrapped without ownership, like the input states.
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).OnTimerTick(new global::HPS.TimerTickEvent(in_event, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_17))]
    static private void Director17(System.IntPtr cPtr, System.IntPtr in_attached_view)
    {
      ((SelectOperator)Operator.FindCachedObject(cPtr)).OnViewAttached(new global::HPS.View(in_attached_view, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_18))]
    static private void Director18(System.IntPtr cPtr, System.IntPtr in_detached_view)
    {
      ((SelectOperator)Operator.FindCachedObject(cPtr)).OnViewDetached(new global::HPS.View(in_detached_view, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_19))]
    static private void Director19(System.IntPtr cPtr)
    {
      ((SelectOperator)Operator.FindCachedObject(cPtr)).OnModelAttached();
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_20))]
    static private void Director20(System.IntPtr cPtr)
    {
      ((SelectOperator)Operator.FindCachedObject(cPtr)).OnModelDetached();
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_21))]
    static private bool Director21(System.IntPtr cPtr, System.IntPtr in_state)
    {
      // Forwards the native trigger test to a subclass's IsMouseTriggered override, using a
      // non-owning MouseState wrapper.
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).IsMouseTriggered(new global::HPS.MouseState(in_state, false));
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_22))]
    static private global::HPS.Type Director22(System.IntPtr cPtr)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).Type();
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_23))]
    static private bool Director23(System.IntPtr cPtr)
    {
      return ((SelectOperator)Operator.FindCachedObject(cPtr)).Empty();
    }

    [MonoPInvokeCallback(typeof(SelectOperatorDelegate_24))]
    static private void Director24(System.IntPtr cPtr)
    {
      ((SelectOperator)Operator.FindCachedObject(cPtr)).Reset();
    }

    /// <summary>
    /// Returns the native class identifier straight from HPS_SelectOperator_nondirector_classid,
    /// without using any instance state.
    /// </summary>
    protected internal override System.IntPtr GetNonDirectorClassID()
    {
      return HPS_pinvoke_hps_sprk_ops.HPS_SelectOperator_nondirector_classid();
    }

    /// <summary>
    /// Static, so one delegate instance serves every SelectOperator and stays reachable for native
    /// code. DirectorConnect registers it only for derived instances.
    /// </summary>
    static Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(global::HPS.Operator.RemoveCachedObject);
    #endregion
    /// <summary>
    /// Parameter type lists for DerivedClassHasMethod, where array n goes with the method named in
    /// test n of DirectorConnect. Empty arrays select the parameterless overload, as for GetName,
    /// ObjectType, OnModelAttached, OnModelDetached, Type, Empty and Reset.
    /// </summary>
    static System.Type[] methodTypes0 = new System.Type[0] {
    };

    static System.Type[] methodTypes1 = new System.Type[1] {
      typeof(global::HPS.MouseState)
    };

    static System.Type[] methodTypes2 = new System.Type[1] {
      typeof(global::HPS.TouchState)
    };

    static System.Type[] methodTypes3 = new System.Type[0] {
    };

    /// <summary>
    /// Assign and Equals are both matched by a single Operator parameter, not a SelectOperator one.
    /// </summary>
    static System.Type[] methodTypes4 = new System.Type[1] {
      typeof(global::HPS.Operator)
    };

    static System.Type[] methodTypes5 = new System.Type[1] {
      typeof(global::HPS.Operator)
    };

    static System.Type[] methodTypes6 = new System.Type[1] {
      typeof(global::HPS.MouseState)
    };

    static System.Type[] methodTypes7 = new System.Type[1] {
      typeof(global::HPS.MouseState)
    };

    static System.Type[] methodTypes8 = new System.Type[1] {
      typeof(global::HPS.MouseState)
    };

    static System.Type[] methodTypes9 = new System.Type[1] {
      typeof(global::HPS.MouseState)
    };

    static System.Type[] methodTypes10 = new System.Type[1] {
      typeof(global::HPS.MouseState)
    };

    static System.Type[] methodTypes11 = new System.Type[1] {
      typeof(global::HPS.TouchState)
    };

    static System.Type[] methodTypes12 = new System.Type[1] {
      typeof(global::HPS.TouchState)
    };

    static System.Type[] methodTypes13 = new System.Type[1] {
      typeof(global::HPS.KeyboardState)
    };

    static System.Type[] methodTypes14 = new System.Type[1] {
      typeof(global::HPS.KeyboardState)
    };

    /// <summary>
    /// OnTextInput is matched by a single string parameter.
    /// </summary>
    static System.Type[] methodTypes15 = new System.Type[1] {
      typeof(string)
    };

    static System.Type[] methodTypes16 = new System.Type[1] {
      typeof(global::HPS.TimerTickEvent)
    };

    static System.Type[] methodTypes17 = new System.Type[1] {
      typeof(global::HPS.View)
    };

    static System.Type[] methodTypes18 = new System.Type[1] {
      typeof(global::HPS.View)
    };

    static System.Type[] methodTypes19 = new System.Type[0] {
    };

    static System.Type[] methodTypes20 = new System.Type[0] {
    };

    static System.Type[] methodTypes21 = new System.Type[1] {
      typeof(global::HPS.MouseState)
    };

    static System.Type[] methodTypes22 = new System.Type[0] {
    };

    static System.Type[] methodTypes23 = new System.Type[0] {
    };

    static System.Type[] methodTypes24 = new System.Type[0] {
    };

    #region Delegates
    /// <summary>
    /// Every delegate takes the native object pointer first, and index n matches Director n and the
    /// nth callback argument of HPS_SelectOperator_RegisterCallbacks. This one returns a byte count
    /// after filling the ret_str buffer of ret_maxsize bytes.
    /// </summary>
    public delegate int SelectOperatorDelegate_0(System.IntPtr cPtr, int ret_maxsize, System.IntPtr ret_str);
    public delegate bool SelectOperatorDelegate_1(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_2(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate global::HPS.Type SelectOperatorDelegate_3(System.IntPtr cPtr);
    public delegate void SelectOperatorDelegate_4(System.IntPtr cPtr, System.IntPtr in_that);
    public delegate bool SelectOperatorDelegate_5(System.IntPtr cPtr, System.IntPtr in_that);
    public delegate bool SelectOperatorDelegate_6(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_7(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_8(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_9(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_10(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_11(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_12(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_13(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate bool SelectOperatorDelegate_14(System.IntPtr cPtr, System.IntPtr in_state);
    /// <summary>
    /// This is the only delegate that receives a managed string instead of a raw pointer.
    /// </summary>
    public delegate bool SelectOperatorDelegate_15(System.IntPtr cPtr, string in_text);
    public delegate bool SelectOperatorDelegate_16(System.IntPtr cPtr, System.IntPtr in_event);
    public delegate void SelectOperatorDelegate_17(System.IntPtr cPtr, System.IntPtr in_attached_view);
    public delegate void SelectOperatorDelegate_18(System.IntPtr cPtr, System.IntPtr in_detached_view);
    public delegate void SelectOperatorDelegate_19(System.IntPtr cPtr);
    public delegate void SelectOperatorDelegate_20(System.IntPtr cPtr);
    public delegate bool SelectOperatorDelegate_21(System.IntPtr cPtr, System.IntPtr in_state);
    public delegate global::HPS.Type SelectOperatorDelegate_22(System.IntPtr cPtr);
    public delegate bool SelectOperatorDelegate_23(System.IntPtr cPtr);
    public delegate void SelectOperatorDelegate_24(System.IntPtr cPtr);
    #endregion
  }
}
