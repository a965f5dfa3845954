/*
 * The base of every operator: a native operator that watches one mouse button and modifier trigger,
 * with a virtual handler for each input and view/model event. It is a director class, as
 * EventHandler is: a managed subclass overrides the handlers, and DirectorConnect registers a
 * callback for each override on the native object, which calls back through the static Director
 * methods. They find the managed operator by its native pointer in a static cache, which
 * OperatorControl.Push fills and native code prunes through RemoveCacheItemDelegate when it drops
 * an operator. The constructor's native result is the owning pointer kept in sptr; cptr is the
 * operator that it rents out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace HPS {
public class Operator : Object {
  /// <summary>
  /// Owning pointer returned by the native constructor. deleteCptr releases this one, not cptr, and
  /// the constructor sets both together. Wrappers made by the internal constructor never set it.
  /// </summary>
  protected internal HandleRef sptr;

  public enum Priority {
    Default = 1
  }

  /// <summary>
  /// Static, so one lock guards the cache for every operator on every thread. SupportsRecursion
  /// lets a thread that already holds the lock enter it again, for example a read inside a write.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  /// <summary>
  /// Keyed by cptr.Handle, the rental pointer, because that is the pointer the Director callbacks
  /// receive and look up. One entry per native operator; storing the same pointer again replaces
  /// the earlier entry.
  /// </summary>
  protected static Dictionary<IntPtr, Operator> cachedObjects = new Dictionary<IntPtr, Operator>();

  /// <summary>
  /// Signature native code uses to ask for a cache entry to be removed when it drops an operator.
  /// </summary>
  public delegate void RemoveCacheItemDelegate(IntPtr cPtr);
  /// <summary>
  /// Held in a static field so the delegate stays reachable for the life of the process while
  /// native code keeps it. Every user-derived operator registers this same instance.
  /// </summary>
  private static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);

  /// <summary>
  /// Returns the managed operator registered for a native pointer, or null when none is.
  /// </summary>
  internal static Operator FindCachedObject(IntPtr cPtr) {
    // Stays null when TryGetValue finds no entry. The Director methods use the result without a
    // check, so an operator must be stored before native code calls back into it.
    Operator obj = null;
    // A read lock lets many lookups run at once; only Store and Remove exclude them.
    mapLock.EnterReadLock();
    try {
      cachedObjects.TryGetValue(cPtr, out obj);
    }
    finally {
      mapLock.ExitReadLock();
    }
    return obj;
  }

  internal static void StoreCachedObject(Operator obj) {
    mapLock.EnterWriteLock();
    try {
      // The indexer adds or overwrites, so storing an operator twice does not throw, as
      // Dictionary.Add would.
      cachedObjects[obj.cptr.Handle] = obj;
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }

  internal static void RemoveCachedObject(IntPtr cPtr) {
    mapLock.EnterWriteLock();
    try {
      // Dictionary.Remove returns false for an absent key, so pruning a pointer twice, or one
      // never stored, is harmless.
      cachedObjects.Remove(cPtr);
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }

  /// <summary>
  /// Wraps an existing native pointer. It does not call DirectorConnect or set sptr. Director2 and
  /// Director3 use it with cMemoryOwn false, so the wrapper they pass never owns the native
  /// operator.
  /// </summary>
  internal Operator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases the owning pointer; the native side keeps the operator while a view holds it.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk.HPS_Operator_delete(sptr);
    // Zeroing the handle leaves sptr pointing at nothing, instead of at a freed object.
    sptr = new HandleRef(null, IntPtr.Zero);
  }

  ~Operator() {
    Dispose();
  }

  /// <summary>
  /// The chained constructor builds a wrapper with no native object. The native operator is created
  /// below, and cptr, sptr and cMemOwn are set by hand, because construction yields two pointers
  /// rather than one.
  /// </summary>
  public Operator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) {
    IntPtr pNativeProd = HPS_pinvoke_hps_sprk.HPS_Operator_Operator(ref in_mouse_trigger, ref in_modifier_trigger, true);
    // Checked before any pointer is stored, so a failed native construction throws before a rental
    // pointer is taken or callbacks are registered.
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    // cptr is the rented operator that every instance method and the callback registration use.
    cptr = new HandleRef(this, HPS_pinvoke_hps_sprk.HPS_Operator_rentalPtrGet(pNativeProd));
    sptr = new HandleRef(this, pNativeProd);
    // Set only after both handles exist, so the wrapper owns native memory only once construction
    // has succeeded.
    cMemOwn = true;
    // Runs inside the base constructor, but GetType() already returns the most-derived type there.
    // That lets reflection see a subclass's overrides before the subclass constructor body runs.
    DirectorConnect();
    // Catches errors raised by the native registration calls inside DirectorConnect.
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public virtual string GetName() {
    IntPtr ret_str;
    // Every wrapper below uses this split. An exact Operator takes the plain native entry. Any
    // subclass, including its base.GetName() call, takes the Explicit entry.
    if (GetType() == typeof(Operator))
      HPS_pinvoke_hps_sprk.HPS_Operator_GetName(cptr, out ret_str);
    else
      HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitGetName(cptr, out ret_str);
    // true hands ownership of the native string to the wrapper. Disposing it right after ToString
    // frees the buffer before the pending-exception check can throw.
    InternalString str = new InternalString(ret_str, true);
    string ret = str.ToString();
    str.Dispose();
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual void Assign(Operator in_that) {
    // in_that is passed as its native pointer only. Any managed state of a subclass is not part of
    // what the native call sees.
    if (GetType() == typeof(Operator))
      HPS_pinvoke_hps_sprk.HPS_Operator_Assign(cptr, getCPtr(in_that, false));
    else
      HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitAssign(cptr, getCPtr(in_that, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  /// <summary>
  /// An overload taking Operator, not an override of object.Equals. Director3 reaches it through
  /// reflection on exactly this signature.
  /// </summary>
  public virtual bool Equals(Operator in_that) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_Equals(cptr, getCPtr(in_that, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitEquals(cptr, getCPtr(in_that, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The bool result travels back to native code through Director4. A subclass override's return
  /// value is what native code receives.
  /// </summary>
  public virtual bool OnMouseDown(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnMouseDown(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnMouseDown(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnMouseUp(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnMouseUp(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnMouseUp(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnMouseMove(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnMouseMove(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnMouseMove(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Same dispatch as the other mouse handlers. Only the native entry differs.
  /// </summary>
  public virtual bool OnMouseWheel(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnMouseWheel(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnMouseWheel(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnMouseEnter(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnMouseEnter(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnMouseEnter(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnMouseLeave(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnMouseLeave(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnMouseLeave(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Touch handlers take TouchState. Their Director callbacks wrap the native state in a non-owning
  /// TouchState.
  /// </summary>
  public virtual bool OnTouchDown(TouchState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnTouchDown(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnTouchDown(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnTouchUp(TouchState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnTouchUp(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnTouchUp(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnTouchMove(TouchState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnTouchMove(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnTouchMove(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Keyboard handlers follow the same pattern with KeyboardState.
  /// </summary>
  public virtual bool OnKeyDown(KeyboardState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnKeyDown(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnKeyDown(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnKeyUp(KeyboardState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnKeyUp(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnKeyUp(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The text goes to native code as a managed string, with no wrapper object.
  /// </summary>
  public virtual bool OnTextInput(string in_text) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnTextInput(cptr, in_text);
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnTextInput(cptr, in_text);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual bool OnTimerTick(TimerTickEvent in_event) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_OnTimerTick(cptr, Event.getCPtr(in_event, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnTimerTick(cptr, Event.getCPtr(in_event, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  public virtual void OnViewAttached(View in_attached_view) {
    if (GetType() == typeof(Operator))
      HPS_pinvoke_hps_sprk.HPS_Operator_OnViewAttached(cptr, getCPtr(in_attached_view, false));
    else
      HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnViewAttached(cptr, getCPtr(in_attached_view, false));
    // If the native handler leaves an exception pending, this throws, and the parameterless hook
    // below never runs.
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    // Because this virtual call sits here, a subclass that overrides only the parameterless form
    // still runs through this method. DirectorConnect registers Director17 for either override.
    OnViewAttached();
  }

  /// <summary>
  /// No parameterless counterpart is called here, unlike OnViewAttached.
  /// </summary>
  public virtual void OnViewDetached(View in_detached_view) {
    if (GetType() == typeof(Operator))
      HPS_pinvoke_hps_sprk.HPS_Operator_OnViewDetached(cptr, getCPtr(in_detached_view, false));
    else
      HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnViewDetached(cptr, getCPtr(in_detached_view, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  /// <summary>
  /// No view argument. Director19 calls it with only the operator pointer.
  /// </summary>
  public virtual void OnModelAttached() {
    if (GetType() == typeof(Operator))
      HPS_pinvoke_hps_sprk.HPS_Operator_OnModelAttached(cptr);
    else
      HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnModelAttached(cptr);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  public virtual void OnModelDetached() {
    if (GetType() == typeof(Operator))
      HPS_pinvoke_hps_sprk.HPS_Operator_OnModelDetached(cptr);
    else
      HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitOnModelDetached(cptr);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
  }

  /// <summary>
  /// Same dispatch. Director21 forwards native trigger queries here, so an override decides which
  /// mouse states the operator reacts to.
  /// </summary>
  public virtual bool IsMouseTriggered(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(Operator))
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_IsMouseTriggered(cptr, getCPtr(in_state, false));
    else
      ret = HPS_pinvoke_hps_sprk.HPS_Operator_ExplicitIsMouseTriggered(cptr, getCPtr(in_state, false));
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The form without the view that the viewer control's operators override. OnViewAttached(View) calls it
  /// after the native handler, so the view is attached by the time it runs.
  /// </summary>
  public virtual void OnViewAttached() {
  }

  public View GetAttachedView() {
    // true makes the returned View own its native handle. Each call builds a new wrapper.
    View ret = new View(HPS_pinvoke_hps_sprk.HPS_Operator_GetAttachedView(cptr), true);
    if (HPS_pinvoke_hps_sprk.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk.HPSPendingException.Get();
    return ret;
  }

  protected internal override IntPtr GetNonDirectorClassID() {
    // Native class ID for the plain operator type.
    return HPS_pinvoke_hps_sprk.HPS_Operator_nondirector_classid();
  }

  /// <summary>
  /// Index N of these delegates matches hpsDelegateN, methodTypesN and DirectorN, and their
  /// position in RegisterCallbacks. Adding or moving one means updating all four together. Delegate
  /// 0 receives a caller-provided byte buffer and its size instead of returning a string.
  /// </summary>
  public delegate int OperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  public delegate HPS.Type OperatorDelegate_1(IntPtr cPtr);
  public delegate void OperatorDelegate_2(IntPtr cPtr, IntPtr in_that);
  public delegate bool OperatorDelegate_3(IntPtr cPtr, IntPtr in_that);
  public delegate bool OperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_9(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
  public delegate bool OperatorDelegate_15(IntPtr cPtr, string in_text);
  public delegate bool OperatorDelegate_16(IntPtr cPtr, IntPtr in_event);
  public delegate void OperatorDelegate_17(IntPtr cPtr, IntPtr in_attached_view);
  public delegate void OperatorDelegate_18(IntPtr cPtr, IntPtr in_detached_view);
  public delegate void OperatorDelegate_19(IntPtr cPtr);
  public delegate void OperatorDelegate_20(IntPtr cPtr);
  public delegate bool OperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
  public delegate HPS.Type OperatorDelegate_22(IntPtr cPtr);
  public delegate bool OperatorDelegate_23(IntPtr cPtr);
  public delegate void OperatorDelegate_24(IntPtr cPtr);

  /// <summary>
  /// Kept in fields so that native code never calls a collected delegate; null where a subclass
  /// overrides nothing.
  /// </summary>
  private OperatorDelegate_0 hpsDelegate0 = null;
  private OperatorDelegate_1 hpsDelegate1 = null;
  private OperatorDelegate_2 hpsDelegate2 = null;
  private OperatorDelegate_3 hpsDelegate3 = null;
  private OperatorDelegate_4 hpsDelegate4 = null;
  private OperatorDelegate_5 hpsDelegate5 = null;
  private OperatorDelegate_6 hpsDelegate6 = null;
  private OperatorDelegate_7 hpsDelegate7 = null;
  private OperatorDelegate_8 hpsDelegate8 = null;
  private OperatorDelegate_9 hpsDelegate9 = null;
  private OperatorDelegate_10 hpsDelegate10 = null;
  private OperatorDelegate_11 hpsDelegate11 = null;
  private OperatorDelegate_12 hpsDelegate12 = null;
  private OperatorDelegate_13 hpsDelegate13 = null;
  private OperatorDelegate_14 hpsDelegate14 = null;
  private OperatorDelegate_15 hpsDelegate15 = null;
  private OperatorDelegate_16 hpsDelegate16 = null;
  private OperatorDelegate_17 hpsDelegate17 = null;
  private OperatorDelegate_18 hpsDelegate18 = null;
  private OperatorDelegate_19 hpsDelegate19 = null;
  private OperatorDelegate_20 hpsDelegate20 = null;
  private OperatorDelegate_21 hpsDelegate21 = null;
  private OperatorDelegate_22 hpsDelegate22 = null;
  private OperatorDelegate_23 hpsDelegate23 = null;
  private OperatorDelegate_24 hpsDelegate24 = null;

  /// <summary>
  /// Parameter lists for the reflection lookup in DerivedClassHasMethod, one per delegate index.
  /// Empty arrays select the parameterless overload of a method name.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {};
  private static System.Type[] methodTypes1 = new System.Type[] {};
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(Operator) };
  private static System.Type[] methodTypes3 = new System.Type[] { typeof(Operator) };
  private static System.Type[] methodTypes4 = new System.Type[] { typeof(MouseState) };
  private static System.Type[] methodTypes5 = new System.Type[] { typeof(MouseState) };
  private static System.Type[] methodTypes6 = new System.Type[] { typeof(MouseState) };
  private static System.Type[] methodTypes7 = new System.Type[] { typeof(MouseState) };
  private static System.Type[] methodTypes8 = new System.Type[] { typeof(MouseState) };
  private static System.Type[] methodTypes9 = new System.Type[] { typeof(MouseState) };
  private static System.Type[] methodTypes10 = new System.Type[] { typeof(TouchState) };
  private static System.Type[] methodTypes11 = new System.Type[] { typeof(TouchState) };
  private static System.Type[] methodTypes12 = new System.Type[] { typeof(TouchState) };
  private static System.Type[] methodTypes13 = new System.Type[] { typeof(KeyboardState) };
  private static System.Type[] methodTypes14 = new System.Type[] { typeof(KeyboardState) };
  private static System.Type[] methodTypes15 = new System.Type[] { typeof(string) };
  private static System.Type[] methodTypes16 = new System.Type[] { typeof(TimerTickEvent) };
  private static System.Type[] methodTypes17 = new System.Type[] { typeof(View) };
  private static System.Type[] methodTypes18 = new System.Type[] { typeof(View) };
  private static System.Type[] methodTypes19 = new System.Type[] {};
  private static System.Type[] methodTypes20 = new System.Type[] {};
  private static System.Type[] methodTypes21 = new System.Type[] { typeof(MouseState) };
  private static System.Type[] methodTypes22 = new System.Type[] {};
  private static System.Type[] methodTypes23 = new System.Type[] {};
  private static System.Type[] methodTypes24 = new System.Type[] {};

  /// <summary>
  /// A plain Operator registers every callback as null; a subclass gets one for each override.
  /// </summary>
  private void DirectorConnect() {
    // False for a plain Operator, so all delegates stay null and native code gets no managed
    // callbacks.
    if (IsUserDerived()) {
      // Each name and signature must exist on the runtime type. GetMethod returning null would
      // make DerivedClassHasMethod throw here, during construction.
      if (DerivedClassHasMethod("GetName", methodTypes0))
        hpsDelegate0 = new OperatorDelegate_0(Director0);
      // ObjectType, Type, Empty and Reset are looked up on the runtime type. A subclass that
      // overrides any of them gets a callback as well.
      if (DerivedClassHasMethod("ObjectType", methodTypes1))
        hpsDelegate1 = new OperatorDelegate_1(Director1);
      if (DerivedClassHasMethod("Assign", methodTypes2))
        hpsDelegate2 = new OperatorDelegate_2(Director2);
      // methodTypes3 selects Equals(Operator), not object.Equals(object).
      if (DerivedClassHasMethod("Equals", methodTypes3))
        hpsDelegate3 = new OperatorDelegate_3(Director3);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes4))
        hpsDelegate4 = new OperatorDelegate_4(Director4);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes5))
        hpsDelegate5 = new OperatorDelegate_5(Director5);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes6))
        hpsDelegate6 = new OperatorDelegate_6(Director6);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes7))
        hpsDelegate7 = new OperatorDelegate_7(Director7);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes8))
        hpsDelegate8 = new OperatorDelegate_8(Director8);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes9))
        hpsDelegate9 = new OperatorDelegate_9(Director9);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes10))
        hpsDelegate10 = new OperatorDelegate_10(Director10);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes11))
        hpsDelegate11 = new OperatorDelegate_11(Director11);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes12))
        hpsDelegate12 = new OperatorDelegate_12(Director12);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes13))
        hpsDelegate13 = new OperatorDelegate_13(Director13);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes14))
        hpsDelegate14 = new OperatorDelegate_14(Director14);
      if (DerivedClassHasMethod("OnTextInput", methodTypes15))
        hpsDelegate15 = new OperatorDelegate_15(Director15);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes16))
        hpsDelegate16 = new OperatorDelegate_16(Director16);
      // Either overload counts. Director17 always calls the View form, which then calls the
      // parameterless one.
      if (DerivedClassHasMethod("OnViewAttached", methodTypes17) || DerivedClassHasMethod("OnViewAttached", System.Type.EmptyTypes))
        hpsDelegate17 = new OperatorDelegate_17(Director17);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes18))
        hpsDelegate18 = new OperatorDelegate_18(Director18);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        hpsDelegate19 = new OperatorDelegate_19(Director19);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        hpsDelegate20 = new OperatorDelegate_20(Director20);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        hpsDelegate21 = new OperatorDelegate_21(Director21);
      if (DerivedClassHasMethod("Type", methodTypes22))
        hpsDelegate22 = new OperatorDelegate_22(Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        hpsDelegate23 = new OperatorDelegate_23(Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        hpsDelegate24 = new OperatorDelegate_24(Director24);
      // Registered again on each user-derived construction, always with the same static delegate,
      // so native code can prune cachedObjects.
      HPS_pinvoke_hps_sprk.HPS_Operator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // Registered on cptr, the same pointer used as the cache key. Each null delegate leaves that
    // method with no managed callback.
    HPS_pinvoke_hps_sprk.HPS_Operator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  protected virtual bool IsUserDerived() {
    // IsSubclassOf is false for Operator itself and true for any subclass, direct or indirect.
    return GetType().IsSubclassOf(typeof(Operator));
  }

  protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // With exact parameter types, GetMethod returns the most-derived declaration of that
    // signature. Instance, Public and NonPublic allow protected or internal overrides to match
    // too.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // DeclaringType is the class that last declared the method. For class Orbit : Operator
    // overriding OnMouseDown it is Orbit, so the result is true. Without an override it is
    // Operator or a type above it, and IsSubclassOf(Operator) returns false.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(Operator));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    // Calls the managed GetName, so a subclass override supplies the name.
    string ret = FindCachedObject(cPtr).GetName();
    byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(ret);
    // Copies at most ret_maxsize bytes. A 5-byte name with room for 64 copies 5 and returns 5; a
    // 100-byte name copies 64. No terminating zero is written; only the returned count marks the
    // end.
    int length = Math.Min(ret_bytes.Length, ret_maxsize);
    Marshal.Copy(ret_bytes, 0, ret_str, length);
    return length;
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_1))]
  private static HPS.Type Director1(IntPtr cPtr) {
    return FindCachedObject(cPtr).ObjectType();
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_2))]
  private static void Director2(IntPtr cPtr, IntPtr in_that) {
    // The other operator gets a non-owning plain Operator wrapper. It is not looked up in the
    // cache, so Assign sees the base type even when in_that belongs to a subclass.
    FindCachedObject(cPtr).Assign(new Operator(in_that, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_3))]
  private static bool Director3(IntPtr cPtr, IntPtr in_that) {
    // Same non-owning wrapper as in Director2.
    return FindCachedObject(cPtr).Equals(new Operator(in_that, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_4))]
  private static bool Director4(IntPtr cPtr, IntPtr in_state) {
    // The MouseState wraps native's pointer with cMemoryOwn false, so it never deletes the state
    // that native code passed in.
    return FindCachedObject(cPtr).OnMouseDown(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_5))]
  private static bool Director5(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnMouseUp(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_6))]
  private static bool Director6(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnMouseMove(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_7))]
  private static bool Director7(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnMouseWheel(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_8))]
  private static bool Director8(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnMouseEnter(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_9))]
  private static bool Director9(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnMouseLeave(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_10))]
  private static bool Director10(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnTouchDown(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_11))]
  private static bool Director11(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnTouchUp(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_12))]
  private static bool Director12(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnTouchMove(new TouchState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_13))]
  private static bool Director13(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnKeyDown(new KeyboardState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_14))]
  private static bool Director14(IntPtr cPtr, IntPtr in_state) {
    return FindCachedObject(cPtr).OnKeyUp(new KeyboardState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_15))]
  private static bool Director15(IntPtr cPtr, string in_text) {
    // The string parameter is marshalled by the runtime's default rules for the delegate
    // signature.
    return FindCachedObject(cPtr).OnTextInput(in_text);
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_16))]
  private static bool Director16(IntPtr cPtr, IntPtr in_event) {
    // A non-owning TimerTickEvent wrapper around the native event.
    return FindCachedObject(cPtr).OnTimerTick(new TimerTickEvent(in_event, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_17))]
  private static void Director17(IntPtr cPtr, IntPtr in_attached_view) {
    // Goes through the View overload, so the native handler and then the parameterless hook both
    // run.
    FindCachedObject(cPtr).OnViewAttached(new View(in_attached_view, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_18))]
  private static void Director18(IntPtr cPtr, IntPtr in_detached_view) {
    FindCachedObject(cPtr).OnViewDetached(new View(in_detached_view, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_19))]
  private static void Director19(IntPtr cPtr) {
    // Model callbacks carry no arguments beyond the operator pointer.
    FindCachedObject(cPtr).OnModelAttached();
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_20))]
  private static void Director20(IntPtr cPtr) {
    FindCachedObject(cPtr).OnModelDetached();
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_21))]
  private static bool Director21(IntPtr cPtr, IntPtr in_state) {
    // Native trigger checks come back through the managed IsMouseTriggered, with a non-owning
    // MouseState.
    return FindCachedObject(cPtr).IsMouseTriggered(new MouseState(in_state, false));
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_22))]
  private static HPS.Type Director22(IntPtr cPtr) {
    // Calls a Type method that the operator inherits.
    return FindCachedObject(cPtr).Type();
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_23))]
  private static bool Director23(IntPtr cPtr) {
    return FindCachedObject(cPtr).Empty();
  }

  [MonoPInvokeCallback(typeof(OperatorDelegate_24))]
  private static void Director24(IntPtr cPtr) {
    // Reset, like Empty above, runs on the managed object found in the cache.
    FindCachedObject(cPtr).Reset();
  }
}
}
