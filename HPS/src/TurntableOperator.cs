/*
 * Wraps a native turntable operator for managed code and lets subclasses override its virtual
 * handlers. Each public constructor creates the native object, stores two handles to it, then
 * calls DirectorConnect. DirectorConnect uses reflection to find which of 25 virtual methods a
 * subclass overrides, and registers a static callback for each with the native side. Managed calls
 * go out through the override methods, which pick a plain or an Explicit native entry by the
 * instance's exact type. Native calls come back through the Director methods, which look up the
 * managed instance by its native pointer and invoke its virtual method. After each native call,
 * the pending-exception flag is checked and any native error is rethrown.
 */
using System;
using System.Linq;
using System.Text;
using HPS;
using static HPS.HPS_pinvoke_hps_sprk_ops;

namespace HPS
{
/// <summary>
/// Only the public constructors register callbacks; the internal constructor just adopts the
/// pointer it is given.
/// </summary>
public class TurntableOperator : Operator
{

    /// <summary>
    /// These fields stay null unless DirectorConnect finds a matching override. Storing each
    /// delegate on the instance keeps it reachable, so the garbage collector does not reclaim it
    /// while native code still holds its function pointer.
    /// </summary>
    TurntableOperatorDelegate_0 hpsDelegate0;
    TurntableOperatorDelegate_1 hpsDelegate1;
    TurntableOperatorDelegate_2 hpsDelegate2;
    TurntableOperatorDelegate_3 hpsDelegate3;
    TurntableOperatorDelegate_4 hpsDelegate4;
    TurntableOperatorDelegate_5 hpsDelegate5;
    TurntableOperatorDelegate_6 hpsDelegate6;
    TurntableOperatorDelegate_7 hpsDelegate7;
    TurntableOperatorDelegate_8 hpsDelegate8;
    TurntableOperatorDelegate_9 hpsDelegate9;
    TurntableOperatorDelegate_10 hpsDelegate10;
    TurntableOperatorDelegate_11 hpsDelegate11;
    TurntableOperatorDelegate_12 hpsDelegate12;
    TurntableOperatorDelegate_13 hpsDelegate13;
    TurntableOperatorDelegate_14 hpsDelegate14;
    TurntableOperatorDelegate_15 hpsDelegate15;
    TurntableOperatorDelegate_16 hpsDelegate16;
    TurntableOperatorDelegate_17 hpsDelegate17;
    TurntableOperatorDelegate_18 hpsDelegate18;
    TurntableOperatorDelegate_19 hpsDelegate19;
    TurntableOperatorDelegate_20 hpsDelegate20;
    TurntableOperatorDelegate_21 hpsDelegate21;
    TurntableOperatorDelegate_22 hpsDelegate22;
    TurntableOperatorDelegate_23 hpsDelegate23;
    TurntableOperatorDelegate_24 hpsDelegate24;

    /// <summary>
    /// Passes the given pointer and ownership flag straight to the base and does not call
    /// DirectorConnect. Every public constructor chains here with IntPtr.Zero and false before
    /// filling in the real handles.
    /// </summary>
    internal TurntableOperator(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
  {
  }

    /// <summary>
    /// Forwards to Dispose, so the cleanup it performs also runs when the object is collected
    /// without an explicit Dispose call.
    /// </summary>
    ~TurntableOperator()
    {
        Dispose();
    }



  public TurntableOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false)
  {
    global::System.IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_TurntableOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    // Checked before the pointer is used, so a failed native construction throws here rather than
    // handing a bad pointer to rentalPtrGet.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

    // cptr receives the rental pointer derived from the constructed object, and every override and
    // DirectorConnect pass cptr to native code. sptr keeps the pointer the constructor returned.
    global::System.IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_rentalPtrGet(ptr);
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, rental);
    sptr = new global::System.Runtime.InteropServices.HandleRef(this, ptr);

    // Set only after both handles exist.
    cMemOwn = true;
    // Must run after cptr is assigned, because registration targets cptr. A second exception check
    // follows because registration is itself a native call.
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }


  /// <summary>
  /// Same construction sequence as the two-trigger constructor, but only the mouse trigger is
  /// passed.
  /// </summary>
  public TurntableOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false)
  {
    global::System.IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_TurntableOperator_0_1(ref in_mouse_trigger, true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

    global::System.IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_rentalPtrGet(ptr);
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, rental);
    sptr = new global::System.Runtime.InteropServices.HandleRef(this, ptr);

    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }


  /// <summary>
  /// Same construction sequence with no trigger arguments.
  /// </summary>
  public TurntableOperator() : this(IntPtr.Zero, false)
  {
    global::System.IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_TurntableOperator_0_2(true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

    global::System.IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_rentalPtrGet(ptr);
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, rental);
    sptr = new global::System.Runtime.InteropServices.HandleRef(this, ptr);

    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }


  public TurntableOperator(TurntableOperator in_that) : this(IntPtr.Zero, false)
  {
            // A null source returns early with the handles left as the chained constructor set
            // them (IntPtr.Zero, not owned), so no native object is created and no callbacks are
            // registered.
            if (in_that == null)
                return;
    // The source's native pointer is read through getCPtr, with the false argument passed through
    // unchanged.
    global::System.IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_TurntableOperator_1((Operator.getCPtr(in_that, false)), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();

    global::System.IntPtr rental = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_rentalPtrGet(ptr);
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, rental);
    sptr = new global::System.Runtime.InteropServices.HandleRef(this, ptr);

    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public override string GetName() {
    string ret;
    global::System.IntPtr __ret__;
    // The exact-type test picks the route. A plain TurntableOperator calls the normal native
    // entry, while a subclass calls the Explicit entry. The Explicit entry runs the native
    // implementation directly instead of sending the call back through the subclass's registered
    // callback, which would loop when the override calls base.GetName.
    if (this.GetType() == typeof(TurntableOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_GetName(cptr, out __ret__);
    else
      HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitGetName(cptr, out __ret__);
    
    // The native string is wrapped with ownership true and disposed right after conversion, so it
    // is released before the exception check can throw.
    InternalString __ret_string__ = new InternalString(__ret__, true);
    ret = __ret_string__.ToString();
    __ret_string__.Dispose();

    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }

  /// <summary>
  /// Returns the native handler's result unchanged; the state object is passed as its native
  /// pointer through getCPtr.
  /// </summary>
  public override bool OnMouseDown(MouseState in_state) {
    bool ret;
    // Same exact-type routing as GetName, and every event override below follows this pattern.
    if (this.GetType() == typeof(TurntableOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_OnMouseDown(cptr, Operator.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitOnMouseDown(cptr, Operator.getCPtr(in_state, false));
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }

  public override bool OnMouseUp(MouseState in_state) {
    bool ret;
    // Plain entry for the exact type, Explicit entry for subclasses, as above.
    if (this.GetType() == typeof(TurntableOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_OnMouseUp(cptr, Operator.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitOnMouseUp(cptr, Operator.getCPtr(in_state, false));
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }

  public override bool OnMouseMove(MouseState in_state) {
    bool ret;
    if (this.GetType() == typeof(TurntableOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_OnMouseMove(cptr, Operator.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitOnMouseMove(cptr, Operator.getCPtr(in_state, false));
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }

  /// <summary>
  /// Wheel events take the same MouseState wrapper as button and move events.
  /// </summary>
  public override bool OnMouseWheel(MouseState in_state) {
    bool ret;
    if (this.GetType() == typeof(TurntableOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_OnMouseWheel(cptr, Operator.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitOnMouseWheel(cptr, Operator.getCPtr(in_state, false));
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }

  /// <summary>
  /// Touch handlers take a TouchState instead of a MouseState but are routed identically.
  /// </summary>
  public override bool OnTouchDown(TouchState in_state) {
    bool ret;
    if (this.GetType() == typeof(TurntableOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_OnTouchDown(cptr, Operator.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitOnTouchDown(cptr, Operator.getCPtr(in_state, false));
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }

  public override bool OnTouchUp(TouchState in_state) {
    bool ret;
    if (this.GetType() == typeof(TurntableOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_OnTouchUp(cptr, Operator.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitOnTouchUp(cptr, Operator.getCPtr(in_state, false));
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }

  public override bool OnTouchMove(TouchState in_state) {
    bool ret;
    if (this.GetType() == typeof(TurntableOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_OnTouchMove(cptr, Operator.getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_ExplicitOnTouchMove(cptr, Operator.getCPtr(in_state, false));
    
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
      return ret;
  }


  /// <summary>
  /// Builds delegates only for methods a subclass actually overrides, then hands them to the native
  /// object.
  /// </summary>
  private void DirectorConnect() {
    // For a plain TurntableOperator this block is skipped and every delegate field stays null, so
    // RegisterCallbacks receives 25 nulls.
    if(IsUserDerived()) {
      // Each check uses the parameter list in the matching methodTypes array. Methods that are not
      // overridden keep a null delegate and are passed to native code as null.
      if (DerivedClassHasMethod("GetName", methodTypes0))
        hpsDelegate0 = new TurntableOperatorDelegate_0(Director0);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes1))
        hpsDelegate1 = new TurntableOperatorDelegate_1(Director1);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes2))
        hpsDelegate2 = new TurntableOperatorDelegate_2(Director2);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes3))
        hpsDelegate3 = new TurntableOperatorDelegate_3(Director3);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes4))
        hpsDelegate4 = new TurntableOperatorDelegate_4(Director4);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes5))
        hpsDelegate5 = new TurntableOperatorDelegate_5(Director5);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes6))
        hpsDelegate6 = new TurntableOperatorDelegate_6(Director6);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes7))
        hpsDelegate7 = new TurntableOperatorDelegate_7(Director7);
      if (DerivedClassHasMethod("ObjectType", methodTypes8))
        hpsDelegate8 = new TurntableOperatorDelegate_8(Director8);
      if (DerivedClassHasMethod("Assign", methodTypes9))
        hpsDelegate9 = new TurntableOperatorDelegate_9(Director9);
      if (DerivedClassHasMethod("Equals", methodTypes10))
        hpsDelegate10 = new TurntableOperatorDelegate_10(Director10);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes11))
        hpsDelegate11 = new TurntableOperatorDelegate_11(Director11);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes12))
        hpsDelegate12 = new TurntableOperatorDelegate_12(Director12);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes13))
        hpsDelegate13 = new TurntableOperatorDelegate_13(Director13);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes14))
        hpsDelegate14 = new TurntableOperatorDelegate_14(Director14);
      if (DerivedClassHasMethod("OnTextInput", methodTypes15))
        hpsDelegate15 = new TurntableOperatorDelegate_15(Director15);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes16))
        hpsDelegate16 = new TurntableOperatorDelegate_16(Director16);
      if (DerivedClassHasMethod("OnViewAttached", methodTypes17))
        hpsDelegate17 = new TurntableOperatorDelegate_17(Director17);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
        hpsDelegate18 = new TurntableOperatorDelegate_18(Director18);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        hpsDelegate19 = new TurntableOperatorDelegate_19(Director19);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        hpsDelegate20 = new TurntableOperatorDelegate_20(Director20);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        hpsDelegate21 = new TurntableOperatorDelegate_21(Director21);
      if (DerivedClassHasMethod("Type", methodTypes22))
        hpsDelegate22 = new TurntableOperatorDelegate_22(Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        hpsDelegate23 = new TurntableOperatorDelegate_23(Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        hpsDelegate24 = new TurntableOperatorDelegate_24(Director24);

      // Registers the static removal delegate, which lets native code call back into
      // Operator.RemoveCachedObject; it is reached only for user-derived instances.
      HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // Runs for every instance that reaches DirectorConnect, derived or not. All 25 delegates, set
    // or null, go to the native object at cptr in index order, and that order must match the
    // native parameter list.
    HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  protected override bool IsUserDerived()
  {
      // IsSubclassOf returns false for the type itself, so only strict subclasses count as
      // user-derived.
      return this.GetType().IsSubclassOf(typeof(TurntableOperator));
  }

  protected override bool DerivedClassHasMethod(String methodName, System.Type[] methodTypes)
  {
      // GetMethod finds the most-derived declaration with exactly these parameter types, public or
      // not. For example, a subclass that overrides OnMouseDown(MouseState) yields itself as
      // DeclaringType and returns true. One that does not override it yields TurntableOperator or
      // an ancestor and returns false.
      return this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(TurntableOperator));
  }

  /// <summary>
  /// Held in a static field, so the delegate given to native code stays reachable for the whole
  /// process rather than for one instance.
  /// </summary>
  static private Operator.RemoveCacheItemDelegate removeCacheItemDelegate = new Operator.RemoveCacheItemDelegate(Operator.RemoveCachedObject);



  /// <summary>
  /// Each methodTypesN array is the signature DerivedClassHasMethod looks up for method N; an empty
  /// array selects the parameterless overload.
  /// </summary>
  static private System.Type[] methodTypes0 = new System.Type[] {};
  /// <summary>
  /// Native code supplies a byte buffer and its capacity and receives the number of bytes written.
  /// </summary>
  public delegate int TurntableOperatorDelegate_0(global::System.IntPtr cPtr, int  ret_maxsize, global::System.IntPtr  ret_str);
  /// <summary>
  /// Each Director is registered only when its method is overridden, so it runs only for subclass
  /// instances. The methods are static and marked for reverse P/Invoke, so the instance is
  /// recovered from cPtr through the object cache.
  /// </summary>
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_0))]
  static private int Director0(global::System.IntPtr cPtr, int  ret_maxsize, global::System.IntPtr  ret_str) {
          // FindCachedObject maps the native pointer back to the managed instance, and the
          // subclass's GetName runs.
          string managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).GetName();
          byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(managedRetVal);
          // Copies at most ret_maxsize bytes and writes no terminator. For example, a 12-byte
          // UTF-8 name with ret_maxsize 8 copies 8 bytes and returns 8, while a 5-byte name copies
          // and returns 5.
          int bytesToCopy = Math.Min(strBytes.Length, ret_maxsize);
          System.Runtime.InteropServices.Marshal.Copy(strBytes, 0, ret_str, bytesToCopy);
          return bytesToCopy;
  }

  static private System.Type[] methodTypes1 = new System.Type[] {typeof(MouseState)};
  public delegate bool TurntableOperatorDelegate_1(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_1))]
  static private bool Director1(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          // The state is wrapped with ownership false, so the temporary wrapper never frees the
          // native state it was handed.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnMouseDown(new MouseState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes2 = new System.Type[] {typeof(MouseState)};
  public delegate bool TurntableOperatorDelegate_2(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_2))]
  static private bool Director2(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          // Same lookup-and-dispatch as Director1, for button release.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnMouseUp(new MouseState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes3 = new System.Type[] {typeof(MouseState)};
  public delegate bool TurntableOperatorDelegate_3(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_3))]
  static private bool Director3(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnMouseMove(new MouseState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes4 = new System.Type[] {typeof(MouseState)};
  public delegate bool TurntableOperatorDelegate_4(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_4))]
  static private bool Director4(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          // Wheel input reaches the override as a non-owning MouseState wrapper.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnMouseWheel(new MouseState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes5 = new System.Type[] {typeof(TouchState)};
  public delegate bool TurntableOperatorDelegate_5(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_5))]
  static private bool Director5(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          // Touch directors wrap the native pointer in a non-owning TouchState before dispatch.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnTouchDown(new TouchState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes6 = new System.Type[] {typeof(TouchState)};
  public delegate bool TurntableOperatorDelegate_6(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_6))]
  static private bool Director6(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnTouchUp(new TouchState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes7 = new System.Type[] {typeof(TouchState)};
  public delegate bool TurntableOperatorDelegate_7(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_7))]
  static private bool Director7(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnTouchMove(new TouchState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes8 = new System.Type[] {};
  public delegate Type TurntableOperatorDelegate_8(global::System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_8))]
  static private Type Director8(global::System.IntPtr cPtr) {
          // Returns the override's result directly, without converting it.
          Type managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).ObjectType();
          return managedRetVal;
  }

  static private System.Type[] methodTypes9 = new System.Type[] {typeof(Operator)};
  /// <summary>
  /// The void callback passes the source as a non-owning Operator wrapper to the subclass's Assign
  /// and returns nothing to native code.
  /// </summary>
  public delegate void TurntableOperatorDelegate_9(global::System.IntPtr cPtr, global::System.IntPtr  in_that);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_9))]
  static private void Director9(global::System.IntPtr cPtr, global::System.IntPtr  in_that) {
          ((TurntableOperator)(Operator.FindCachedObject(cPtr))).Assign(new Operator(in_that, false));
  }

  static private System.Type[] methodTypes10 = new System.Type[] {typeof(Operator)};
  public delegate bool TurntableOperatorDelegate_10(global::System.IntPtr cPtr, global::System.IntPtr  in_that);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_10))]
  static private bool Director10(global::System.IntPtr cPtr, global::System.IntPtr  in_that) {
          // The other operator arrives as a non-owning Operator wrapper, so Equals receives the
          // base type even when the native object is a turntable.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).Equals(new Operator(in_that, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes11 = new System.Type[] {typeof(MouseState)};
  public delegate bool TurntableOperatorDelegate_11(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_11))]
  static private bool Director11(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnMouseEnter(new MouseState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes12 = new System.Type[] {typeof(MouseState)};
  public delegate bool TurntableOperatorDelegate_12(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_12))]
  static private bool Director12(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnMouseLeave(new MouseState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes13 = new System.Type[] {typeof(KeyboardState)};
  public delegate bool TurntableOperatorDelegate_13(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_13))]
  static private bool Director13(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          // Key events use a non-owning KeyboardState wrapper, like the mouse and touch directors.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnKeyDown(new KeyboardState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes14 = new System.Type[] {typeof(KeyboardState)};
  public delegate bool TurntableOperatorDelegate_14(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_14))]
  static private bool Director14(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnKeyUp(new KeyboardState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes15 = new System.Type[] {typeof(string)};
  /// <summary>
  /// Unlike the other callbacks, the text parameter is a string marshalled by the runtime rather
  /// than a native pointer wrapped by hand.
  /// </summary>
  public delegate bool TurntableOperatorDelegate_15(global::System.IntPtr cPtr, string  in_text);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_15))]
  static private bool Director15(global::System.IntPtr cPtr, string  in_text) {
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnTextInput(in_text);
          return managedRetVal;
  }

  static private System.Type[] methodTypes16 = new System.Type[] {typeof(TimerTickEvent)};
  public delegate bool TurntableOperatorDelegate_16(global::System.IntPtr cPtr, global::System.IntPtr  in_event);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_16))]
  static private bool Director16(global::System.IntPtr cPtr, global::System.IntPtr  in_event) {
          // The timer event is wrapped without ownership and its handler's result is returned to
          // native code.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnTimerTick(new TimerTickEvent(in_event, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes17 = new System.Type[] {typeof(View)};
  /// <summary>
  /// Attach and detach notifications pass the view as a non-owning View wrapper and return nothing.
  /// </summary>
  public delegate void TurntableOperatorDelegate_17(global::System.IntPtr cPtr, global::System.IntPtr  in_attached_view);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_17))]
  static private void Director17(global::System.IntPtr cPtr, global::System.IntPtr  in_attached_view) {
          ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnViewAttached(new View(in_attached_view, false));
  }

  static private System.Type[] methodTypes18 = new System.Type[] {typeof(View)};
  public delegate void TurntableOperatorDelegate_18(global::System.IntPtr cPtr, global::System.IntPtr  in_detached_view);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_18))]
  static private void Director18(global::System.IntPtr cPtr, global::System.IntPtr  in_detached_view) {
          ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnViewDetached(new View(in_detached_view, false));
  }

  /// <summary>
  /// The model attach and detach callbacks take no arguments beyond the instance pointer.
  /// </summary>
  static private System.Type[] methodTypes19 = new System.Type[] {};
  public delegate void TurntableOperatorDelegate_19(global::System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_19))]
  static private void Director19(global::System.IntPtr cPtr) {
          ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnModelAttached();
  }

  static private System.Type[] methodTypes20 = new System.Type[] {};
  public delegate void TurntableOperatorDelegate_20(global::System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_20))]
  static private void Director20(global::System.IntPtr cPtr) {
          ((TurntableOperator)(Operator.FindCachedObject(cPtr))).OnModelDetached();
  }

  static private System.Type[] methodTypes21 = new System.Type[] {typeof(MouseState)};
  public delegate bool TurntableOperatorDelegate_21(global::System.IntPtr cPtr, global::System.IntPtr  in_state);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_21))]
  static private bool Director21(global::System.IntPtr cPtr, global::System.IntPtr  in_state) {
          // Forwards the mouse state to the subclass's IsMouseTriggered and returns its decision.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).IsMouseTriggered(new MouseState(in_state, false));
          return managedRetVal;
  }

  static private System.Type[] methodTypes22 = new System.Type[] {};
  public delegate Type TurntableOperatorDelegate_22(global::System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_22))]
  static private Type Director22(global::System.IntPtr cPtr) {
          Type managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).Type();
          return managedRetVal;
  }

  static private System.Type[] methodTypes23 = new System.Type[] {};
  public delegate bool TurntableOperatorDelegate_23(global::System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_23))]
  static private bool Director23(global::System.IntPtr cPtr) {
          // Returns the subclass's Empty result to native code.
          bool managedRetVal = ((TurntableOperator)(Operator.FindCachedObject(cPtr))).Empty();
          return managedRetVal;
  }

  static private System.Type[] methodTypes24 = new System.Type[] {};
  /// <summary>
  /// Reset returns nothing, so the callback only forwards the call.
  /// </summary>
  public delegate void TurntableOperatorDelegate_24(global::System.IntPtr cPtr);
  [MonoPInvokeCallback(typeof(TurntableOperatorDelegate_24))]
  static private void Director24(global::System.IntPtr cPtr) {
          ((TurntableOperator)(Operator.FindCachedObject(cPtr))).Reset();
  }


  /// <summary>
  /// Returns the class identifier that the native library reports for the non-director
  /// TurntableOperator.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
      return HPS_pinvoke_hps_sprk_ops.HPS_TurntableOperator_nondirector_classid();
  }

}
}
