/*
 * Exposes a native measurement operator and its measurement event to managed code through thin
 * forwarding wrappers. Each public call passes the object's native handle to a native entry point
 * and then rethrows any exception the native side left pending. Constructors create the native
 * object, bind its handles and call DirectorConnect. When the instance is a managed subclass,
 * DirectorConnect hands native code a delegate for each overridden virtual, so native calls come
 * back through a static Director method to the managed override. MeasurementEvent follows the same
 * pattern for an event carrying a view, a segment, a measurement type and a value.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Reflection;

/// <summary>
/// Wraps a native operator object: cptr holds the handle that every forwarding call passes, and
/// sptr holds the pointer returned by the native constructor. The nested enums, delegate types and
/// MeasurementEvent sit inside this class, so outside code names them as MeasurementOperator.X.
/// </summary>
public class MeasurementOperator : Operator {

  /// <summary>
  /// One delegate slot per native virtual, numbered to match methodTypesN and DirectorN. A slot is
  /// filled only for a subclass that overrides that method. Keeping the delegates in instance
  /// fields ties their lifetime to this object; a delegate passed to native code only as a call
  /// argument could be garbage-collected while native code still holds its function pointer.
  /// </summary>
  private MeasurementOperatorDelegate_0 hpsDelegate0 = null;
  private MeasurementOperatorDelegate_1 hpsDelegate1 = null;
  private MeasurementOperatorDelegate_2 hpsDelegate2 = null;
  private MeasurementOperatorDelegate_3 hpsDelegate3 = null;
  private MeasurementOperatorDelegate_4 hpsDelegate4 = null;
  private MeasurementOperatorDelegate_5 hpsDelegate5 = null;
  private MeasurementOperatorDelegate_6 hpsDelegate6 = null;
  private MeasurementOperatorDelegate_7 hpsDelegate7 = null;
  private MeasurementOperatorDelegate_8 hpsDelegate8 = null;
  private MeasurementOperatorDelegate_9 hpsDelegate9 = null;
  private MeasurementOperatorDelegate_10 hpsDelegate10 = null;
  private MeasurementOperatorDelegate_11 hpsDelegate11 = null;
  private MeasurementOperatorDelegate_12 hpsDelegate12 = null;
  private MeasurementOperatorDelegate_13 hpsDelegate13 = null;
  private MeasurementOperatorDelegate_14 hpsDelegate14 = null;
  private MeasurementOperatorDelegate_15 hpsDelegate15 = null;
  private MeasurementOperatorDelegate_16 hpsDelegate16 = null;
  private MeasurementOperatorDelegate_17 hpsDelegate17 = null;
  private MeasurementOperatorDelegate_18 hpsDelegate18 = null;
  private MeasurementOperatorDelegate_19 hpsDelegate19 = null;
  private MeasurementOperatorDelegate_20 hpsDelegate20 = null;
  private MeasurementOperatorDelegate_21 hpsDelegate21 = null;
  private MeasurementOperatorDelegate_22 hpsDelegate22 = null;
  private MeasurementOperatorDelegate_23 hpsDelegate23 = null;
  private MeasurementOperatorDelegate_24 hpsDelegate24 = null;

  /// <summary>
  /// Binds an existing native pointer without running DirectorConnect. The public constructors
  /// chain here with IntPtr.Zero and false first, then set the real handles themselves.
  /// </summary>
  internal MeasurementOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Releases through Dispose when the object is collected without an explicit Dispose call.
  /// </summary>
  ~MeasurementOperator() {
    this.Dispose();
  }

  /// <summary>
  /// Every public constructor follows the same order: create the native object, check for a pending
  /// native exception, derive both handles, mark them owned, then connect callbacks and check
  /// again.
  /// </summary>
  public MeasurementOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) {
    // The trailing true is passed to the native constructor in every overload below; the triggers
    // are passed by reference to match the native signature.
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    // Throwing here, before any handle is bound, leaves this wrapper pointing at IntPtr.Zero
    // rather than at a half-built native object.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    // The native constructor's pointer and the handle used by the forwarding calls are different
    // values; rentalPtrGet maps the first to the second.
    IntPtr rentalHPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_rentalPtrGet(rentalPtr);
    // HandleRef keeps this wrapper reachable for the length of each native call that receives
    // cptr.
    cptr = new System.Runtime.InteropServices.HandleRef(this, rentalHPSPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    // Marks the native object as owned by this wrapper, so disposing the wrapper releases it.
    cMemOwn = true;
    // Must follow the cptr assignment, because DirectorConnect registers the callbacks against
    // cptr.
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Same sequence as the two-trigger constructor, but only the mouse trigger is passed to the
  /// native side.
  /// </summary>
  public MeasurementOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false) {
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementOperator_0_1(ref in_mouse_trigger, true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr rentalHPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_rentalPtrGet(rentalPtr);
    cptr = new System.Runtime.InteropServices.HandleRef(this, rentalHPSPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Parameterless form; the native constructor receives no trigger arguments.
  /// </summary>
  public MeasurementOperator() : this(IntPtr.Zero, false) {
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementOperator_0_2(true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr rentalHPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_rentalPtrGet(rentalPtr);
    cptr = new System.Runtime.InteropServices.HandleRef(this, rentalHPSPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor: the native side copies from the handle of in_that, and the new wrapper owns
  /// the copy.
  /// </summary>
  public MeasurementOperator(MeasurementOperator in_that) : this(IntPtr.Zero, false) {
    // With a null source the constructor returns early, and the wrapper stays bound to IntPtr.Zero
    // with no callbacks registered.
    if ((Operator)in_that == null) {
      return;
    }
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementOperator_1(getCPtr(in_that, false), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr rentalHPSPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_rentalPtrGet(rentalPtr);
    cptr = new System.Runtime.InteropServices.HandleRef(this, rentalHPSPtr);
    sptr = new System.Runtime.InteropServices.HandleRef(this, rentalPtr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Returns the segment for the given hint state, wrapped with ownership true so disposing the
  /// returned SegmentKey releases its native object.
  /// </summary>
  public SegmentKey GetHintSegment(MeasurementOperator.SelectionHint in_hint) {
    SegmentKey ret = new SegmentKey(HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetHintSegment(cptr, in_hint), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The virtual methods below use the same dispatch. An exact MeasurementOperator calls the plain
  /// native entry. Any subclass, including one that calls base.GetName from its own override, calls
  /// the Explicit entry instead.
  /// </summary>
  public override string GetName() {
    string ret;
    IntPtr bufout;
    if (GetType() == typeof(MeasurementOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetName(cptr, out bufout);
    }
    else {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitGetName(cptr, out bufout);
    }
    // The native side writes a string handle into bufout. InternalString takes ownership of it
    // (true) so that Dispose can free it.
    InternalString bufstr = new InternalString(bufout, true);
    ret = bufstr.ToString(); // note that C# does a deep copy here.
    // The native string is disposed before the pending-exception check, so it is released even
    // when the call throws.
    bufstr.Dispose();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Forwards the attached view's handle without transferring ownership (false). The Explicit
  /// branch is taken for any subclass instance.
  /// </summary>
  public override void  OnViewAttached(View in_attached_view) {
    if (GetType() == typeof(MeasurementOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnViewAttached(cptr, getCPtr(in_attached_view, false));
    }
    else {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnViewAttached(cptr, getCPtr(in_attached_view, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Same dispatch as OnViewAttached, for the view being detached.
  /// </summary>
  public override void  OnViewDetached(View in_detached_view) {
    if (GetType() == typeof(MeasurementOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnViewDetached(cptr, getCPtr(in_detached_view, false));
    }
    else {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnViewDetached(cptr, getCPtr(in_detached_view, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Takes no arguments; only the dispatch on exact type versus subclass applies.
  /// </summary>
  public override void  OnModelAttached() {
    if (GetType() == typeof(MeasurementOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnModelAttached(cptr);
    }
    else {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnModelAttached(cptr);
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Mirror of OnModelAttached, for detaching the model.
  /// </summary>
  public override void  OnModelDetached() {
    if (GetType() == typeof(MeasurementOperator)) {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnModelDetached(cptr);
    }
    else {
        HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnModelDetached(cptr);
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// The bool comes straight from the native handler and is returned only after the
  /// pending-exception check.
  /// </summary>
  public override bool OnMouseDown(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(MeasurementOperator)) {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnMouseDown(cptr, getCPtr(in_state, false));
    }
    else {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnMouseDown(cptr, getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Same pattern as OnMouseDown: the state handle is borrowed (false), and the native bool result
  /// is passed through.
  /// </summary>
  public override bool OnMouseMove(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(MeasurementOperator)) {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnMouseMove(cptr, getCPtr(in_state, false));
    }
    else {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnMouseMove(cptr, getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Mouse-release counterpart of OnMouseDown, with the same dispatch and result handling.
  /// </summary>
  public override bool OnMouseUp(MouseState in_state) {
    bool ret;
    if (GetType() == typeof(MeasurementOperator)) {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnMouseUp(cptr, getCPtr(in_state, false));
    }
    else {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnMouseUp(cptr, getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Touch handlers pass a borrowed TouchState handle and return the native bool unchanged.
  /// </summary>
  public override bool OnTouchDown(TouchState in_state) {
    bool ret;
    if (GetType() == typeof(MeasurementOperator)) {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnTouchDown(cptr, getCPtr(in_state, false));
    }
    else {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnTouchDown(cptr, getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Same pattern as OnTouchDown, for touch movement.
  /// </summary>
  public override bool OnTouchMove(TouchState in_state) {
    bool ret;
    if (GetType() == typeof(MeasurementOperator)) {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnTouchMove(cptr, getCPtr(in_state, false));
    }
    else {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnTouchMove(cptr, getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Same pattern as OnTouchDown, for the end of a touch.
  /// </summary>
  public override bool OnTouchUp(TouchState in_state) {
    bool ret;
    if (GetType() == typeof(MeasurementOperator)) {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnTouchUp(cptr, getCPtr(in_state, false));
    }
    else {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnTouchUp(cptr, getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Only OnKeyDown is forwarded explicitly here. Other virtuals such as OnKeyUp reach a subclass
  /// only through the callbacks set up in DirectorConnect.
  /// </summary>
  public override bool OnKeyDown(KeyboardState in_state) {
    bool ret;
    if (GetType() == typeof(MeasurementOperator)) {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_OnKeyDown(cptr, getCPtr(in_state, false));
    }
    else {
        ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_ExplicitOnKeyDown(cptr, getCPtr(in_state, false));
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The enum value is passed to the native setter as it stands. GetMeasurementType reads back
  /// whatever the native side holds.
  /// </summary>
  public void SetMeasurementType(MeasurementOperator.MeasurementType in_measurement_type) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_SetMeasurementType(cptr, in_measurement_type);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public MeasurementOperator.MeasurementType GetMeasurementType() {
    MeasurementOperator.MeasurementType ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetMeasurementType(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Sets snapping and a proximity value together. The single-argument overload below passes only
  /// the on/off state and leaves the proximity to the native side.
  /// </summary>
  public void SetVertexSnapping(bool in_state, float in_proximity) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_SetVertexSnapping_0(cptr, in_state, in_proximity);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public void SetVertexSnapping(bool in_state) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_SetVertexSnapping_1(cptr, in_state);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Both out values are filled by the native call. They are assigned even if a pending exception
  /// is then thrown.
  /// </summary>
  public void GetVertexSnapping(out bool out_state, out float out_proximity) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetVertexSnapping(cptr, out out_state, out out_proximity);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Switches hint display on or off. GetHintSegment returns the segment used for each hint state.
  /// </summary>
  public void SetSelectionHinting(bool in_state) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_SetSelectionHinting(cptr, in_state);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public bool GetSelectionHinting() {
    bool ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetSelectionHinting(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Precision is an unsigned 64-bit value, so negative values cannot be expressed; the native side
  /// interprets its meaning.
  /// </summary>
  public void SetPrecision(ulong in_precision) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_SetPrecision(cptr, in_precision);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public ulong GetPrecision() {
    ulong ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetPrecision(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Takes no arguments and returns nothing. Any clearing happens entirely on the native side.
  /// </summary>
  public void DeleteAllMeasurements() {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_DeleteAllMeasurements(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Chooses which point of a line measurement is used: last, first or middle, per the
  /// LineMeasurementPosition values.
  /// </summary>
  public void SetLineMeasurementPosition(MeasurementOperator.LineMeasurementPosition in_position) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_SetLineMeasurementPosition(cptr, in_position);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public MeasurementOperator.LineMeasurementPosition GetLineMeasurementPosition() {
    MeasurementOperator.LineMeasurementPosition ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetLineMeasurementPosition(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Chooses the reference for distance measurements as Entity or Body, per the
  /// DistanceMeasurementReference values.
  /// </summary>
  public void SetDistanceMeasurementReference(MeasurementOperator.DistanceMeasurementReference in_reference) {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_SetDistanceMeasurementReference(cptr, in_reference);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  public MeasurementOperator.DistanceMeasurementReference GetDistanceMeasurementReference() {
    MeasurementOperator.DistanceMeasurementReference ret = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_GetDistanceMeasurementReference(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Runs once at the end of every constructor. For the exact MeasurementOperator type all 25 slots
  /// stay null and only the null set is registered. For a subclass, a slot is filled for each
  /// virtual the subclass declares, so native code calls back into managed code only for methods
  /// that were actually overridden.
  /// </summary>
  private void DirectorConnect() {
      // IsUserDerived is false for the exact type, so the cache-removal callback is registered
      // only for subclasses.
      if (IsUserDerived()) {
          // Each check pairs a method name with its methodTypesN signature, so it finds the exact
          // overload the delegate of the same index expects.
          if (DerivedClassHasMethod("GetName", methodTypes0))
              hpsDelegate0 = new MeasurementOperatorDelegate_0(Director0);
          if (DerivedClassHasMethod("OnViewAttached", methodTypes1))
              hpsDelegate1 = new MeasurementOperatorDelegate_1(Director1);
          if (DerivedClassHasMethod("OnViewDetached", methodTypes2))
              hpsDelegate2 = new MeasurementOperatorDelegate_2(Director2);
          if (DerivedClassHasMethod("OnModelAttached", methodTypes3))
              hpsDelegate3 = new MeasurementOperatorDelegate_3(Director3);
          if (DerivedClassHasMethod("OnModelDetached", methodTypes4))
              hpsDelegate4 = new MeasurementOperatorDelegate_4(Director4);
          if (DerivedClassHasMethod("OnMouseDown", methodTypes5))
              hpsDelegate5 = new MeasurementOperatorDelegate_5(Director5);
          if (DerivedClassHasMethod("OnMouseMove", methodTypes6))
              hpsDelegate6 = new MeasurementOperatorDelegate_6(Director6);
          if (DerivedClassHasMethod("OnMouseUp", methodTypes7))
              hpsDelegate7 = new MeasurementOperatorDelegate_7(Director7);
          if (DerivedClassHasMethod("OnTouchDown", methodTypes8))
              hpsDelegate8 = new MeasurementOperatorDelegate_8(Director8);
          if (DerivedClassHasMethod("OnTouchMove", methodTypes9))
              hpsDelegate9 = new MeasurementOperatorDelegate_9(Director9);
          if (DerivedClassHasMethod("OnTouchUp", methodTypes10))
              hpsDelegate10 = new MeasurementOperatorDelegate_10(Director10);
          if (DerivedClassHasMethod("OnKeyDown", methodTypes11))
              hpsDelegate11 = new MeasurementOperatorDelegate_11(Director11);
          if (DerivedClassHasMethod("ObjectType", methodTypes12))
              hpsDelegate12 = new MeasurementOperatorDelegate_12(Director12);
          if (DerivedClassHasMethod("Assign", methodTypes13))
              hpsDelegate13 = new MeasurementOperatorDelegate_13(Director13);
          if (DerivedClassHasMethod("Equals", methodTypes14))
              hpsDelegate14 = new MeasurementOperatorDelegate_14(Director14);
          if (DerivedClassHasMethod("OnMouseWheel", methodTypes15))
              hpsDelegate15 = new MeasurementOperatorDelegate_15(Director15);
          if (DerivedClassHasMethod("OnMouseEnter", methodTypes16))
              hpsDelegate16 = new MeasurementOperatorDelegate_16(Director16);
          if (DerivedClassHasMethod("OnMouseLeave", methodTypes17))
              hpsDelegate17 = new MeasurementOperatorDelegate_17(Director17);
          if (DerivedClassHasMethod("OnKeyUp", methodTypes18))
              hpsDelegate18 = new MeasurementOperatorDelegate_18(Director18);
          if (DerivedClassHasMethod("OnTextInput", methodTypes19))
              hpsDelegate19 = new MeasurementOperatorDelegate_19(Director19);
          if (DerivedClassHasMethod("OnTimerTick", methodTypes20))
              hpsDelegate20 = new MeasurementOperatorDelegate_20(Director20);
          if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
              hpsDelegate21 = new MeasurementOperatorDelegate_21(Director21);
          if (DerivedClassHasMethod("Type", methodTypes22))
              hpsDelegate22 = new MeasurementOperatorDelegate_22(Director22);
          if (DerivedClassHasMethod("Empty", methodTypes23))
              hpsDelegate23 = new MeasurementOperatorDelegate_23(Director23);
          if (DerivedClassHasMethod("Reset", methodTypes24))
              hpsDelegate24 = new MeasurementOperatorDelegate_24(Director24);
          // Hands native code the static removal delegate, which calls RemoveCachedObject. This is
          // done before RegisterCallbacks.
          HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_RegisterCacheCallback(removeCacheItemDelegate);
      }
      // Always called, even with every slot null. Argument order must match the delegate
      // numbering, because the native side assigns each position to a fixed virtual.
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }

  /// <summary>
  /// True only for a strict subclass; GetType() equal to MeasurementOperator gives false.
  /// </summary>
  protected override bool IsUserDerived() {
      return GetType().IsSubclassOf(typeof(MeasurementOperator));
  }
  
  /// <summary>
  /// Finds the most-derived public or non-public instance method with the exact parameter types,
  /// then checks where it is declared. Example: a subclass overriding OnMouseDown(MouseState)
  /// declares it itself, so the result is true; an OnKeyUp it does not override is declared at or
  /// above MeasurementOperator, so the result is false.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      return GetType().GetMethod(methodName, BindingFlags.NonPublic
                  | BindingFlags.Public | BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(MeasurementOperator));
  }

  /// <summary>
  /// The Director methods are static because native code holds them as plain function pointers.
  /// Each one receives the native pointer and looks up the managed instance with FindCachedObject.
  /// The attribute marks the method as a native callback for Mono runtimes that need that
  /// annotation.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
      // Calls GetName virtually, so a subclass override supplies the text.
      string ret = ((MeasurementOperator)((MeasurementOperator)FindCachedObject(cPtr))).GetName();
      // The name crosses to native code as UTF-8 bytes.
      byte[] ret_bytes = Encoding.UTF8.GetBytes(ret);
      // Copies no more than the caller's buffer allows. Example: a 9-byte name with ret_maxsize 64
      // copies 9 bytes; a 100-byte name with ret_maxsize 64 copies 64.
      int ret_str_size = Math.Min(ret_bytes.Length, ret_maxsize);
      Marshal.Copy(ret_bytes, 0, ret_str, ret_str_size);
      // No terminator is appended; the native caller learns the length from this count.
      return ret_str_size;
  }

  /// <summary>
  /// Wraps the incoming view pointer without ownership (false), so the temporary View does not free
  /// native memory it doesn't own.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_1))]
  private static void Director1(IntPtr cPtr, IntPtr in_attached_view) {
      ((MeasurementOperator)(FindCachedObject(cPtr))).OnViewAttached(new View(in_attached_view, false));
  }

  /// <summary>
  /// Same pattern as Director1, for the detached view.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_2))]
  private static void Director2(IntPtr cPtr, IntPtr in_detached_view) {
      ((MeasurementOperator)(FindCachedObject(cPtr))).OnViewDetached(new View(in_detached_view, false));
  }

  /// <summary>
  /// No arguments; this simply forwards to the managed OnModelAttached.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_3))]
  private static void Director3(IntPtr cPtr) {
      ((MeasurementOperator)(FindCachedObject(cPtr))).OnModelAttached();
  }

  /// <summary>
  /// No arguments; this simply forwards to the managed OnModelDetached.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_4))]
  private static void Director4(IntPtr cPtr) {
      ((MeasurementOperator)(FindCachedObject(cPtr))).OnModelDetached();
  }

  /// <summary>
  /// MouseState is wrapped without ownership, and the override's bool goes straight back to native
  /// code.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_5))]
  private static bool Director5(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnMouseDown(new MouseState(in_state, false));
  }

  /// <summary>
  /// Same pattern as Director5, for OnMouseMove.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_6))]
  private static bool Director6(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnMouseMove(new MouseState(in_state, false));
  }

  /// <summary>
  /// Same pattern as Director5, for OnMouseUp.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_7))]
  private static bool Director7(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnMouseUp(new MouseState(in_state, false));
  }

  /// <summary>
  /// TouchState is wrapped without ownership, and the override's bool is returned.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_8))]
  private static bool Director8(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnTouchDown(new TouchState(in_state, false));
  }

  /// <summary>
  /// Same pattern as Director8, for OnTouchMove.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_9))]
  private static bool Director9(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnTouchMove(new TouchState(in_state, false));
  }

  /// <summary>
  /// Same pattern as Director8, for OnTouchUp.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_10))]
  private static bool Director10(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnTouchUp(new TouchState(in_state, false));
  }

  /// <summary>
  /// KeyboardState is wrapped without ownership, and the override's bool is returned.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_11))]
  private static bool Director11(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnKeyDown(new KeyboardState(in_state, false));
  }

  /// <summary>
  /// Returns the managed ObjectType result to native code as the delegate's Type return.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_12))]
  private static Type Director12(IntPtr cPtr) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).ObjectType();
  }

  /// <summary>
  /// The source is wrapped as a plain non-owning Operator, which matches the Operator parameter
  /// listed in methodTypes13.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_13))]
  private static void Director13(IntPtr cPtr, IntPtr in_that) {
      ((MeasurementOperator)(FindCachedObject(cPtr))).Assign(new Operator(in_that, false));
  }

  /// <summary>
  /// Compares against a non-owning Operator wrapper, matching methodTypes14, and returns the
  /// override's bool.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_14))]
  private static bool Director14(IntPtr cPtr, IntPtr in_that) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).Equals(new Operator(in_that, false));
  }

  /// <summary>
  /// Reaches OnMouseWheel, which this class does not forward itself; it is called only when a
  /// subclass overrides it.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_15))]
  private static bool Director15(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnMouseWheel(new MouseState(in_state, false));
  }

  /// <summary>
  /// Same pattern as Director15, for OnMouseEnter.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_16))]
  private static bool Director16(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnMouseEnter(new MouseState(in_state, false));
  }

  /// <summary>
  /// Same pattern as Director15, for OnMouseLeave.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_17))]
  private static bool Director17(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnMouseLeave(new MouseState(in_state, false));
  }

  /// <summary>
  /// Reaches OnKeyUp, with KeyboardState wrapped without ownership.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_18))]
  private static bool Director18(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnKeyUp(new KeyboardState(in_state, false));
  }

  /// <summary>
  /// The text arrives through the delegate's string parameter, as marshalled by the default
  /// P/Invoke rules.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_19))]
  private static bool Director19(IntPtr cPtr, string in_text) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnTextInput(in_text);
  }

  /// <summary>
  /// The timer event pointer is wrapped without ownership before being passed to OnTimerTick.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_20))]
  private static bool Director20(IntPtr cPtr, IntPtr in_event) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).OnTimerTick(new TimerTickEvent(in_event, false));
  }

  /// <summary>
  /// Lets a subclass decide from the borrowed MouseState whether the mouse triggers this operator.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_21))]
  private static bool Director21(IntPtr cPtr, IntPtr in_state) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).IsMouseTriggered(new MouseState(in_state, false));
  }

  /// <summary>
  /// Returns the managed Type() result to native code.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_22))]
  private static Type Director22(IntPtr cPtr) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).Type();
  }

  /// <summary>
  /// Returns the managed Empty() result to native code.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_23))]
  private static bool Director23(IntPtr cPtr) {
      return ((MeasurementOperator)(FindCachedObject(cPtr))).Empty();
  }

  /// <summary>
  /// Forwards a native Reset to the managed override.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementOperatorDelegate_24))]
  private static void Director24(IntPtr cPtr) {
      ((MeasurementOperator)(FindCachedObject(cPtr))).Reset();
  }
  
  /// <summary>
  /// Returns the native class identifier supplied for the non-director form of this type.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
     return HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_nondirector_classid();
  }

  /// <summary>
  /// Static, so the delegate handed to HPS_MeasurementOperator_RegisterCacheCallback stays
  /// reachable for the life of the process.
  /// </summary>
  static private RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(RemoveCachedObject);
  /// <summary>
  /// Parameter lists for DerivedClassHasMethod, indexed like the delegates. An empty array selects
  /// the parameterless overload, so for example GetName() is matched and not some GetName taking
  /// arguments.
  /// </summary>
  static private System.Type[] methodTypes0 = new System.Type[] { };
  static private System.Type[] methodTypes1 = new System.Type[] { typeof(View) };
  static private System.Type[] methodTypes2 = new System.Type[] { typeof(View) };
  static private System.Type[] methodTypes3 = new System.Type[] { };
  static private System.Type[] methodTypes4 = new System.Type[] { };
  static private System.Type[] methodTypes5 = new System.Type[] { typeof(MouseState) };
  static private System.Type[] methodTypes6 = new System.Type[] { typeof(MouseState) };
  static private System.Type[] methodTypes7 = new System.Type[] { typeof(MouseState) };
  static private System.Type[] methodTypes8 = new System.Type[] { typeof(TouchState) };
  static private System.Type[] methodTypes9 = new System.Type[] { typeof(TouchState) };
  static private System.Type[] methodTypes10 = new System.Type[] { typeof(TouchState) };
  static private System.Type[] methodTypes11 = new System.Type[] { typeof(KeyboardState) };
  static private System.Type[] methodTypes12 = new System.Type[] { };
  /// <summary>
  /// Assign and Equals are matched on an Operator parameter; an overload that takes a
  /// MeasurementOperator would not be detected.
  /// </summary>
  static private System.Type[] methodTypes13 = new System.Type[] { typeof(Operator) };
  static private System.Type[] methodTypes14 = new System.Type[] { typeof(Operator) };
  static private System.Type[] methodTypes15 = new System.Type[] { typeof(MouseState) };
  static private System.Type[] methodTypes16 = new System.Type[] { typeof(MouseState) };
  static private System.Type[] methodTypes17 = new System.Type[] { typeof(MouseState) };
  static private System.Type[] methodTypes18 = new System.Type[] { typeof(KeyboardState) };
  /// <summary>
  /// OnTextInput is matched on a single string parameter, matching MeasurementOperatorDelegate_19.
  /// </summary>
  static private System.Type[] methodTypes19 = new System.Type[] { typeof(string) };
  static private System.Type[] methodTypes20 = new System.Type[] { typeof(TimerTickEvent) };
  static private System.Type[] methodTypes21 = new System.Type[] { typeof(MouseState) };
  static private System.Type[] methodTypes22 = new System.Type[] { };
  static private System.Type[] methodTypes23 = new System.Type[] { };
  static private System.Type[] methodTypes24 = new System.Type[] { };

/// <summary>
/// Passed by value to and from native code, so the numbers here must stay aligned with the native
/// enumeration.
/// </summary>
public enum DistanceMeasurementReference
{
  Entity = 0,
  Body = 1,
}
;
/// <summary>
/// Numbered values exchanged with native code through SetLineMeasurementPosition and
/// GetLineMeasurementPosition.
/// </summary>
public enum LineMeasurementPosition
{
  LastPoint = 0,
  FirstPoint = 1,
  MidPoint = 2,
}
;

/// <summary>
/// Callback signatures, one per slot in RegisterCallbacks. Object pointers travel as IntPtr and are
/// wrapped by the matching Director method. Delegate 0 fills a caller-supplied buffer of
/// ret_maxsize bytes and returns the count written.
/// </summary>
public delegate int MeasurementOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
public delegate void MeasurementOperatorDelegate_1(IntPtr cPtr, IntPtr in_attached_view);
public delegate void MeasurementOperatorDelegate_2(IntPtr cPtr, IntPtr in_detached_view);
public delegate void MeasurementOperatorDelegate_3(IntPtr cPtr);
public delegate void MeasurementOperatorDelegate_4(IntPtr cPtr);
public delegate bool MeasurementOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_9(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_10(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_11(IntPtr cPtr, IntPtr in_state);
public delegate Type MeasurementOperatorDelegate_12(IntPtr cPtr);
public delegate void MeasurementOperatorDelegate_13(IntPtr cPtr, IntPtr in_that);
public delegate bool MeasurementOperatorDelegate_14(IntPtr cPtr, IntPtr in_that);
public delegate bool MeasurementOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_16(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_17(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_18(IntPtr cPtr, IntPtr in_state);
public delegate bool MeasurementOperatorDelegate_19(IntPtr cPtr, string in_text);
public delegate bool MeasurementOperatorDelegate_20(IntPtr cPtr, IntPtr in_event);
public delegate bool MeasurementOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
public delegate Type MeasurementOperatorDelegate_22(IntPtr cPtr);
public delegate bool MeasurementOperatorDelegate_23(IntPtr cPtr);
public delegate void MeasurementOperatorDelegate_24(IntPtr cPtr);
/// <summary>
/// Values passed to SetMeasurementType and stored in MeasurementEvent.measurement_type; numeric
/// values must match the native side.
/// </summary>
public enum MeasurementType
{
  PointToPoint = 0,
  Line = 1,
  Angle = 2,
  Area = 3,
  Distance = 4,
}
;
/// <summary>
/// Hint states accepted by GetHintSegment, each selecting its own segment.
/// </summary>
public enum SelectionHint
{
  Snapped = 0,
  Valid = 1,
  Invalid = 2,
}
;
/// <summary>
/// Managed wrapper for the native measurement event. Unlike the operator, the constructors bind
/// handles through rebind, and only three virtuals, Clone, Drop and Freshen, can be overridden from
/// managed code.
/// </summary>
public class MeasurementEvent : Event {

  /// <summary>
  /// Filled only for subclasses that override the matching method; held in fields so they stay
  /// reachable while native code may call them.
  /// </summary>
  private MeasurementEventDelegate_0 hpsDelegate0 = null;
  private MeasurementEventDelegate_1 hpsDelegate1 = null;
  private MeasurementEventDelegate_2 hpsDelegate2 = null;
  /// <summary>
  /// Hides the base class field of the same name. It is set only for subclasses, so for the exact
  /// type RegisterCallbacks receives null here.
  /// </summary>
  private new DtorDelegate hpsDtorDelegate = null;

  /// <summary>
  /// The setter passes the key's handle without transferring ownership. The getter creates an empty
  /// SegmentKey and has the native side fill it, so each read returns a new wrapper.
  /// </summary>
  public SegmentKey segment_key {
    set {
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_segment_key_set(cptr, Object.getCPtr(value, false));
    } 
    get {
      // A fresh key is created on every read; changing the returned key doesn't write back unless
      // it is assigned through the setter.
      SegmentKey ret = new SegmentKey();
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_segment_key_get(cptr, Object.getCPtr(ret, false));
      return ret;
    } 
  }

  /// <summary>
  /// Reads and writes go straight to the native field, with no pending-exception check in either
  /// accessor.
  /// </summary>
  public MeasurementOperator.MeasurementType measurement_type {
    set {
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_measurement_type_set(cptr, value);
    } 
    get {
      return HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_measurement_type_get(cptr);
    } 
  }

  /// <summary>
  /// Single-precision measurement result stored on the native event; units and rounding come from
  /// whatever produced it.
  /// </summary>
  public float measurement_value {
    set {
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_measurement_value_set(cptr, value);
    } 
    get {
      return HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_measurement_value_get(cptr);
    } 
  }

  /// <summary>
  /// Same fill-a-new-wrapper pattern as segment_key: each read creates a View and the native getter
  /// populates it.
  /// </summary>
  public View view {
    set {
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_view_set(cptr, Object.getCPtr(value, false));
    } 
    get {
      View ret = new View();
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_view_get(cptr, Object.getCPtr(ret, false));
      return ret;
    } 
  }

  /// <summary>
  /// Binds an existing pointer without connecting callbacks. Clone uses this to wrap a new native
  /// clone with ownership true.
  /// </summary>
  internal MeasurementEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Called to release the native event when this wrapper owns it.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_delete(cptr);
  }

  /// <summary>
  /// Falls back to Dispose when the wrapper is collected without being disposed.
  /// </summary>
  ~MeasurementEvent() {
    this.Dispose();
  }

  /// <summary>
  /// Empty event. rebind attaches the new native pointer with ownership true before DirectorConnect
  /// registers callbacks against cptr.
  /// </summary>
  public MeasurementEvent() : this(IntPtr.Zero, false) {
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_0();
    // Must come before DirectorConnect, which passes cptr to native code.
    this.rebind(rentalPtr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// All four fields are set natively from the arguments; the view and key are passed as borrowed
  /// handles.
  /// </summary>
  public MeasurementEvent(View in_view, SegmentKey in_segment_key, MeasurementOperator.MeasurementType in_measurement_type, float in_measurement_value) : this(IntPtr.Zero, false) {
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_1(Object.getCPtr(in_view, false), Object.getCPtr(in_segment_key, false), in_measurement_type, in_measurement_value);
    this.rebind(rentalPtr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Builds a MeasurementEvent from a general Event, handled on the native side. A null argument
  /// returns early, leaving an unbound wrapper with no callbacks.
  /// </summary>
  public MeasurementEvent(Event in_event) : this(IntPtr.Zero, false) {
    // The cast to object makes this a reference null test, independent of any operator overloads
    // on Event.
    if ((object)in_event == null) {
      return;
    }
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_2(Event.getCPtr(in_event, false));
    this.rebind(rentalPtr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor; same null handling as the Event overload.
  /// </summary>
  public MeasurementEvent(MeasurementOperator.MeasurementEvent in_that) : this(IntPtr.Zero, false) {
    if ((object)in_that == null) {
      return;
    }
    IntPtr rentalPtr = HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_3(Event.getCPtr(in_that, false));
    this.rebind(rentalPtr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }

  /// <summary>
  /// Exact type uses the plain native clone; a subclass uses the Explicit one. Either way the
  /// result is wrapped as a base MeasurementEvent that owns the new native object, not as the
  /// subclass type.
  /// </summary>
  public override Event Clone() {
    Event ret;
    if ( GetType() == typeof(MeasurementEvent) ) {
      ret = new MeasurementEvent(HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_Clone(cptr), true);
    }
    else {
      ret = new MeasurementEvent(HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_ExplicitClone(cptr), true);
    }
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Same scheme as the operator's DirectorConnect, but over three virtuals. A destructor callback
  /// is also created for subclasses, and every delegate field is registered in one call.
  /// </summary>
  private void DirectorConnect() {
      if (IsUserDerived()) {
          if (DerivedClassHasMethod("Clone", methodTypes0))
              hpsDelegate0 = new MeasurementEventDelegate_0(Director0);
          if (DerivedClassHasMethod("Drop", methodTypes1))
              hpsDelegate1 = new MeasurementEventDelegate_1(Director1);
          if (DerivedClassHasMethod("Freshen", methodTypes2))
              hpsDelegate2 = new MeasurementEventDelegate_2(Director2);
          // Created only for subclasses; DtorCallback itself lives on a base type.
          hpsDtorDelegate = new DtorDelegate(DtorCallback);
      }
      // Argument order is destructor first, then Clone, Drop and Freshen, matching the native
      // registration.
      HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2);
  }

  /// <summary>
  /// True only for strict subclasses, so exact MeasurementEvent instances register no callbacks.
  /// </summary>
  protected override bool IsUserDerived() {
      return GetType().IsSubclassOf(typeof(MeasurementEvent));
  }
  
  /// <summary>
  /// Same lookup rule as in the operator: true only when the found overload is declared below
  /// MeasurementEvent.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
      return GetType().GetMethod(methodName, BindingFlags.NonPublic
                  | BindingFlags.Public | BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(MeasurementEvent));
  }

  /// <summary>
  /// Native-initiated clone: the managed Clone override builds the copy, and its raw handle goes
  /// back to native code.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementEventDelegate_0))]
  private static IntPtr Director0(IntPtr cPtr) {
      // Virtual call, so a subclass's Clone decides what is copied.
      MeasurementEvent ret = (MeasurementEvent)((MeasurementEvent)(FindCachedObject(cPtr))).Clone();
      // Takes the clone's raw handle after getCPtr is called with true.
      IntPtr ret_ptr = getCPtr(ret, true).Handle;
      // Registers the clone with the object cache before its pointer is returned, so later native
      // callbacks on that pointer can find it with FindCachedObject.
      StoreCachedObject(ret);
      return ret_ptr;
  }

  /// <summary>
  /// Wraps the other event with NewCachedObject, without ownership, and returns the override's Drop
  /// decision.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementEventDelegate_1))]
  private static bool Director1(IntPtr cPtr, IntPtr in_that_event) {
      // The false flag leaves the incoming native event owned by its caller.
      return ((MeasurementEvent)(FindCachedObject(cPtr))).Drop(NewCachedObject(in_that_event, false));
  }

  /// <summary>
  /// Returns the override's Freshen pointer to native code as is.
  /// </summary>
  [MonoPInvokeCallback(typeof(MeasurementEventDelegate_2))]
  private static IntPtr Director2(IntPtr cPtr) {
      return ((MeasurementEvent)(FindCachedObject(cPtr))).Freshen();
  }
  
  /// <summary>
  /// Native class identifier for the non-director form of the event.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
     return HPS_pinvoke_hps_sprk_ops.HPS_MeasurementOperator_MeasurementEvent_nondirector_classid();
  }

  /// <summary>
  /// Parameter lists for Clone(), Drop(Event) and Freshen(), indexed to match hpsDelegate0 to
  /// hpsDelegate2.
  /// </summary>
  static private System.Type[] methodTypes0 = new System.Type[] { };
  static private System.Type[] methodTypes1 = new System.Type[] { typeof(Event) };
  static private System.Type[] methodTypes2 = new System.Type[] { };

  /// <summary>
  /// Callback signatures for Clone, Drop and Freshen; events travel as IntPtr and are wrapped by
  /// the Director methods.
  /// </summary>
  public delegate IntPtr MeasurementEventDelegate_0(IntPtr cPtr);
  public delegate bool MeasurementEventDelegate_1(IntPtr cPtr, IntPtr in_that_event);
  public delegate IntPtr MeasurementEventDelegate_2(IntPtr cPtr);
}

}
}
