/*
 * Wraps a native handles operator object for .NET; nearly every public method passes the cptr
 * handle to a native entry point and then turns any exception the native side left pending into a
 * managed throw. Constructors create the native object, store its handles and then call
 * DirectorConnect. For a subclass only, DirectorConnect builds callback delegates for the virtual
 * methods that subclass overrides and registers them with native code. Native code then reaches
 * those overrides through the static DirectorN methods, which find the managed object again by
 * looking up its native pointer in the Operator object cache. The nested GeometryTransformedEvent
 * follows the same pattern for an event carrying a segment key, a transform and a view, and the
 * nested HandleType enum lists the handle kinds given to AddHandles and RemoveHandles.
 */
namespace HPS {
using System;
using System.Reflection;
using System.Runtime.InteropServices;

/// <summary>
/// Instances made through the public constructors set cMemOwn to true, so this wrapper is marked as
/// owner of its native object. Wrappers made through the internal constructor take their ownership
/// from the caller's flag instead.
/// </summary>
public class HandlesOperator : Operator {
  /// <summary>
  /// Builds a native operator that reacts to the given mouse button and modifier combination. Both
  /// triggers are passed by ref to match the native entry point; since they are by-value
  /// parameters, a write through those refs could only touch these local copies.
  /// </summary>
  public HandlesOperator(MouseButtons in_mouse_trigger, ModifierKeys in_modifier_trigger) : this(IntPtr.Zero, false) 
  {
    // The chained call to the internal constructor leaves this wrapper with zero pointers and no
    // ownership; the real native object is created here.
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_HandlesOperator_0_0(ref in_mouse_trigger, ref in_modifier_trigger, true);
    // Checked before any handle is stored, so if native construction fails, the throw leaves the
    // wrapper with zero handles and cMemOwn still false.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    // cptr is derived from ptr through rentalPtrGet and is the handle every later method passes to
    // native code, while sptr keeps ptr itself. Both HandleRefs name this wrapper, which keeps it
    // reachable during each native call that uses them.
    IntPtr cptr0 = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_rentalPtrGet(ptr);
    cptr = new HandleRef(this, cptr0);
    sptr = new HandleRef(this, ptr);
    cMemOwn = true;
    // Must come after cptr is assigned, because DirectorConnect registers the callbacks against
    // cptr; called any earlier, it would register them on a zero handle.
    DirectorConnect();
    // A second check catches an exception left pending by the callback registration inside
    // DirectorConnect.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Same sequence as the two-trigger constructor, but only a mouse trigger is given; the modifier
  /// trigger is left to this native entry point to decide.
  /// </summary>
  public HandlesOperator(MouseButtons in_mouse_trigger) : this(IntPtr.Zero, false) 
  {
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_HandlesOperator_0_1(ref in_mouse_trigger, true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr cptr0 = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_rentalPtrGet(ptr);
    cptr = new HandleRef(this, cptr0);
    sptr = new HandleRef(this, ptr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Default constructor: the native entry point chooses both triggers, and the rest of the
  /// sequence is unchanged.
  /// </summary>
  public HandlesOperator() : this(IntPtr.Zero, false) 
  {
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_HandlesOperator_0_2(true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr cptr0 = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_rentalPtrGet(ptr);
    cptr = new HandleRef(this, cptr0);
    sptr = new HandleRef(this, ptr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Copy constructor: native code builds a new object from in_that's handle, and this wrapper
  /// becomes owner of that new object under its own cMemOwn flag.
  /// </summary>
  public HandlesOperator(HandlesOperator in_that) : this(IntPtr.Zero, false) 
  {
    // A null source returns early, leaving an empty wrapper with zero handles, no ownership and no
    // registered callbacks.
    if (in_that == null) return;
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_HandlesOperator_1(HandlesOperator.getCPtr(in_that), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    IntPtr cptr0 = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_rentalPtrGet(ptr);
    cptr = new HandleRef(this, cptr0);
    sptr = new HandleRef(this, ptr);
    cMemOwn = true;
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Returns the operator's name as a managed string, received from native code as a string handle.
  /// </summary>
  public override string GetName() { 
    string ret;

    IntPtr ret_ptr;
    // This dispatch rule is shared by every overridable method below. An object whose runtime type
    // is exactly HandlesOperator calls the plain entry point. An instance of any subclass,
    // including one running base.GetName from inside its own override, calls the Explicit entry
    // point instead.
    if (GetType() == typeof(HandlesOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetName(cptr, out ret_ptr);
    else
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitGetName(cptr, out ret_ptr);
    // The InternalString is created with its ownership flag set, and it is disposed right after
    // conversion, so the native string is held only for the ToString call.
    InternalString intStr_ret = new InternalString(ret_ptr, true);
    ret = intStr_ret.ToString();
    intStr_ret.Dispose();

    // The pending-exception check runs after the string wrapper is disposed, so that wrapper has
    // already been released when a throw happens here.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Forwards attachment of a view to native code; View.getCPtr supplies the view's native handle,
  /// and the exact-type rule described at GetName picks which entry point is called.
  /// </summary>
  public override void OnViewAttached(View in_attached_view) { 
    if (GetType() == typeof(HandlesOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnViewAttached(cptr, View.getCPtr(in_attached_view));
    else
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnViewAttached(cptr, View.getCPtr(in_attached_view));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Counterpart of OnViewAttached for a view being detached, using the same handle passing and
  /// dispatch.
  /// </summary>
  public override void OnViewDetached(View in_detached_view) { 
    if (GetType() == typeof(HandlesOperator))
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnViewDetached(cptr, View.getCPtr(in_detached_view));
    else
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnViewDetached(cptr, View.getCPtr(in_detached_view));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Passes the mouse-down state to native code and returns the native bool result unchanged,
  /// provided no exception is pending.
  /// </summary>
  public override bool OnMouseDown(MouseState in_state) { 
    bool ret;

    if (GetType() == typeof(HandlesOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnMouseDown(cptr, MouseState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnMouseDown(cptr, MouseState.getCPtr(in_state));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Same shape as OnMouseDown, for mouse movement.
  /// </summary>
  public override bool OnMouseMove(MouseState in_state) { 
    bool ret;

    if (GetType() == typeof(HandlesOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnMouseMove(cptr, MouseState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnMouseMove(cptr, MouseState.getCPtr(in_state));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Same shape as OnMouseDown, for a mouse button being released.
  /// </summary>
  public override bool OnMouseUp(MouseState in_state) { 
    bool ret;

    if (GetType() == typeof(HandlesOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnMouseUp(cptr, MouseState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnMouseUp(cptr, MouseState.getCPtr(in_state));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Touch counterpart of OnMouseDown; the TouchState's native handle is passed the same way.
  /// </summary>
  public override bool OnTouchDown(TouchState in_state) { 
    bool ret;

    if (GetType() == typeof(HandlesOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnTouchDown(cptr, TouchState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnTouchDown(cptr, TouchState.getCPtr(in_state));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Same shape as OnTouchDown, for touch movement.
  /// </summary>
  public override bool OnTouchMove(TouchState in_state) { 
    bool ret;

    if (GetType() == typeof(HandlesOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnTouchMove(cptr, TouchState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnTouchMove(cptr, TouchState.getCPtr(in_state));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Same shape as OnTouchDown, for a touch ending.
  /// </summary>
  public override bool OnTouchUp(TouchState in_state) { 
    bool ret;

    if (GetType() == typeof(HandlesOperator))
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_OnTouchUp(cptr, TouchState.getCPtr(in_state));
    else
      ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_ExplicitOnTouchUp(cptr, TouchState.getCPtr(in_state));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Converts the managed MaterialKit array into an array of native handles and passes
  /// in_colors.Length as the count, so native code is told exactly as many entries as the managed
  /// array holds.
  /// </summary>
  public void SetHandlesColors(MaterialKit[] in_colors) { 
    IntPtr [] o_in_colors;
    MaterialKitArray.ToCptrArray(in_colors, out o_in_colors);

    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetHandlesColors(cptr, o_in_colors, in_colors.Length);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Receives a native array handle and wraps it in a MaterialKitArray with its ownership flag set.
  /// ShowArray then fills the managed result, and the wrapper is disposed before returning.
  /// </summary>
  public MaterialKit[] GetHandlesColors() { 
    MaterialKit[] ret;

    IntPtr ret_ptr;
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetHandlesColors(cptr, out ret_ptr);
    // Unlike GetName, this exception check runs before ret_ptr is wrapped, so a throw here happens
    // before any MaterialKitArray exists.
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    MaterialKitArray ret_arr = new MaterialKitArray(ret_ptr, true);
    ret_arr.ShowArray(out ret);
    ret_arr.Dispose();
    return ret;
  }
  /// <summary>
  /// RGBAColor is passed by ref, so native code reads the color through a reference to this
  /// parameter's storage.
  /// </summary>
  public void SetHighlightColor(RGBAColor in_highlight_color) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetHighlightColor(cptr, ref in_highlight_color);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Native code fills ret through an out parameter; if an exception is pending, the throw comes
  /// first and the value is never returned.
  /// </summary>
  public RGBAColor GetHighlightColor() { 
    RGBAColor ret;

    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetHighlightColor(cptr, out ret);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Full form of the handle appearance setter. The shorter overloads below drop trailing arguments
  /// from the right, and each calls its own native entry point, which settles the omitted values.
  /// </summary>
  public void SetHandlesAppearance(float in_length, float in_radius, ulong in_handles_points) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetHandlesAppearance_0(cptr, in_length, in_radius, in_handles_points);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// The handle point count is omitted and left to this overload's native entry point.
  /// </summary>
  public void SetHandlesAppearance(float in_length, float in_radius) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetHandlesAppearance_1(cptr, in_length, in_radius);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Only the length is given; the radius and point count are left to the native entry point.
  /// </summary>
  public void SetHandlesAppearance(float in_length) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetHandlesAppearance_2(cptr, in_length);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// No arguments: all three appearance values are left to the native entry point.
  /// </summary>
  public void SetHandlesAppearance() { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetHandlesAppearance_3(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Full form of the rotation handle setter; the overloads below drop the tip size, then the
  /// angle, then the offset, each through a separate native entry point.
  /// </summary>
  public void SetRotationHandleAppearance(float in_offset, float in_angle, float in_tip_size) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetRotationHandleAppearance_0(cptr, in_offset, in_angle, in_tip_size);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// The tip size is omitted and decided by the native entry point.
  /// </summary>
  public void SetRotationHandleAppearance(float in_offset, float in_angle) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetRotationHandleAppearance_1(cptr, in_offset, in_angle);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Only the offset is given; the angle and tip size are left to native code.
  /// </summary>
  public void SetRotationHandleAppearance(float in_offset) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetRotationHandleAppearance_2(cptr, in_offset);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// No arguments: all three rotation handle values are left to native code.
  /// </summary>
  public void SetRotationHandleAppearance() { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetRotationHandleAppearance_3(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Full form of the plane translation setter; the shorter overloads drop the center radius, then
  /// the plane length, then the offset.
  /// </summary>
  public void SetPlaneTranslationAppearance(float in_plane_offset, float in_plane_length, float in_center_radius) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetPlaneTranslationAppearance_0(cptr, in_plane_offset, in_plane_length, in_center_radius);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// The center radius is omitted and decided by the native entry point.
  /// </summary>
  public void SetPlaneTranslationAppearance(float in_plane_offset, float in_plane_length) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetPlaneTranslationAppearance_1(cptr, in_plane_offset, in_plane_length);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Only the plane offset is given; the remaining values are left to native code.
  /// </summary>
  public void SetPlaneTranslationAppearance(float in_plane_offset) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetPlaneTranslationAppearance_2(cptr, in_plane_offset);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// No arguments: all plane translation values are left to native code.
  /// </summary>
  public void SetPlaneTranslationAppearance() { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetPlaneTranslationAppearance_3(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Hands native code the handle of in_cad_model. GetCADModel later returns a new wrapper, not
  /// this same managed object.
  /// </summary>
  public void SetCADModel(CADModel in_cad_model) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetCADModel(cptr, CADModel.getCPtr(in_cad_model));
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Returns, through out parameters filled by one native call, the three values that match
  /// SetHandlesAppearance's parameters.
  /// </summary>
  public void GetHandlesAppearance(out float out_length, out float out_radius, out ulong out_handles_points) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetHandlesAppearance(cptr, out out_length, out out_radius, out out_handles_points);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Out-parameter counterpart of the three-argument SetRotationHandleAppearance.
  /// </summary>
  public void GetRotationHandleAppearance(out float out_offset, out float out_angle, out float out_tip_size) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetRotationHandleAppearance(cptr, out out_offset, out out_angle, out out_tip_size);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Out-parameter counterpart of the three-argument SetPlaneTranslationAppearance.
  /// </summary>
  public void GetPlaneTranslationAppearance(out float out_plane_offset, out float out_plane_length, out float out_center_radius) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetPlaneTranslationAppearance(cptr, out out_plane_offset, out out_plane_length, out out_center_radius);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Stores the trailing geometry flag on the native operator; GetTrailingGeometry reads the same
  /// setting back.
  /// </summary>
  public void SetTrailingGeometry(bool in_state) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_SetTrailingGeometry(cptr, in_state);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  public bool GetTrailingGeometry() { 
    bool ret;

    ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetTrailingGeometry(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Each call builds a new CADModel wrapper around the returned native handle with its ownership
  /// flag set, so two calls yield two distinct managed objects.
  /// </summary>
  public CADModel GetCADModel() { 
    CADModel ret = new CADModel(HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GetCADModel(cptr), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// The enum is passed by value as its integer, so the order of the HandleType members fixes what
  /// native code receives.
  /// </summary>
  public void AddHandles(HandleType handle_type) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_AddHandles(cptr, handle_type);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Mirror of AddHandles, taking the same HandleType value.
  /// </summary>
  public void RemoveHandles(HandleType handle_type) { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_RemoveHandles(cptr, handle_type);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Takes no handle type, unlike RemoveHandles, and forwards only this operator's handle.
  /// </summary>
  public void DismissHandles() { 
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_DismissHandles(cptr);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// True only for strict subclasses. IsSubclassOf returns false when the runtime type is
  /// HandlesOperator itself, so plain instances register no callbacks.
  /// </summary>
  protected override bool IsUserDerived() {
    System.Type myType = this.GetType();
    return (myType.IsSubclassOf(typeof(HandlesOperator)));
  }
  /// <summary>
  /// Looks up the most-derived instance method, public or not, with this name and these exact
  /// parameter types. It reports whether that method's declaring type is a subclass of
  /// HandlesOperator, which holds when a subclass overrides it. Every name and signature that
  /// DirectorConnect passes must resolve to a method, because DeclaringType is read directly from
  /// the lookup result.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Type myType = this.GetType();
    return (myType.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(HandlesOperator)));
  }
  /// <summary>
  /// Static, so the delegate handed to the native cache-removal registration stays referenced for
  /// the life of the program rather than for a single instance.
  /// </summary>
  static RemoveCacheItemDelegate removeCacheItemDelegate = new RemoveCacheItemDelegate(Operator.RemoveCachedObject);
  /// <summary>
  /// Callback shape for GetName: native code supplies an output buffer ret_str of ret_maxsize bytes
  /// and receives the number of bytes written.
  /// </summary>
  public delegate int HandlesOperatorDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  /// <summary>
  /// MonoPInvokeCallback marks each static DirectorN method as usable as a native callback on
  /// ahead-of-time compiled platforms, which is why the callbacks are static and find their
  /// instance by pointer.
  /// </summary>
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_0))]
  unsafe private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    // Finds the managed wrapper for cPtr in the Operator cache and calls its virtual GetName, so
    // the subclass override runs; the cast fails if the cached object is not a HandlesOperator.
    string ret_hpsstr = ((HandlesOperator)Operator.FindCachedObject(cPtr)).GetName();
    byte[] ret_byteArray_ret_str = System.Text.Encoding.UTF8.GetBytes(ret_hpsstr);
    // Truncation counts bytes, not characters. For example, a 5-byte UTF-8 name with ret_maxsize 3
    // copies 3 bytes and returns 3. No terminator is written, so the returned length is the only
    // end marker this code supplies.
    int length = Math.Min(ret_byteArray_ret_str.Length, ret_maxsize);
    System.Runtime.InteropServices.Marshal.Copy(ret_byteArray_ret_str, 0, ret_str, length);
    return length;
  }
  /// <summary>
  /// Empty signature used to find the parameterless GetName. Each methodTypesN array lists the
  /// parameter types of the method that DirectorN calls, for use by DerivedClassHasMethod.
  /// </summary>
  private static System.Type[] methodTypes0 = { };

  /// <summary>
  /// The view callbacks wrap the native view pointer in a View created with its ownership flag
  /// false, so the temporary wrapper makes no claim on the native view.
  /// </summary>
  public delegate void HandlesOperatorDelegate_1(IntPtr cPtr, IntPtr in_attached_view);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_1))]
  unsafe private static void Director1(IntPtr cPtr, IntPtr in_attached_view) {
    ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnViewAttached(new View(in_attached_view, false));
  }
  private static System.Type[] methodTypes1 = { typeof(View) };

  public delegate void HandlesOperatorDelegate_2(IntPtr cPtr, IntPtr in_detached_view);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_2))]
  unsafe private static void Director2(IntPtr cPtr, IntPtr in_detached_view) {
    ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnViewDetached(new View(in_detached_view, false));
  }
  private static System.Type[] methodTypes2 = { typeof(View) };

  /// <summary>
  /// The mouse and touch callbacks wrap the state pointer the same way, without ownership, and
  /// return the override's bool to native code.
  /// </summary>
  public delegate bool HandlesOperatorDelegate_3(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_3))]
  unsafe private static bool Director3(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnMouseDown(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes3 = { typeof(MouseState) };

  public delegate bool HandlesOperatorDelegate_4(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_4))]
  unsafe private static bool Director4(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnMouseMove(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes4 = { typeof(MouseState) };

  public delegate bool HandlesOperatorDelegate_5(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_5))]
  unsafe private static bool Director5(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnMouseUp(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes5 = { typeof(MouseState) };

  public delegate bool HandlesOperatorDelegate_6(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_6))]
  unsafe private static bool Director6(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnTouchDown(new TouchState(in_state, false));
  }
  private static System.Type[] methodTypes6 = { typeof(TouchState) };

  public delegate bool HandlesOperatorDelegate_7(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_7))]
  unsafe private static bool Director7(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnTouchMove(new TouchState(in_state, false));
  }
  private static System.Type[] methodTypes7 = { typeof(TouchState) };

  public delegate bool HandlesOperatorDelegate_8(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_8))]
  unsafe private static bool Director8(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnTouchUp(new TouchState(in_state, false));
  }
  private static System.Type[] methodTypes8 = { typeof(TouchState) };

  /// <summary>
  /// The ObjectType callback returns the override's result directly; no pointer needs wrapping.
  /// </summary>
  public delegate Type HandlesOperatorDelegate_9(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_9))]
  unsafe private static Type Director9(IntPtr cPtr) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).ObjectType();
  }
  private static System.Type[] methodTypes9 = { };

  /// <summary>
  /// The Assign and Equals callbacks wrap the other object as a plain Operator, not a
  /// HandlesOperator, which is why methodTypes10 and methodTypes11 name typeof(Operator).
  /// </summary>
  public delegate void HandlesOperatorDelegate_10(IntPtr cPtr, IntPtr in_that);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_10))]
  unsafe private static void Director10(IntPtr cPtr, IntPtr in_that) {
    ((HandlesOperator)Operator.FindCachedObject(cPtr)).Assign(new Operator(in_that, false));
  }
  private static System.Type[] methodTypes10 = { typeof(Operator) };

  public delegate bool HandlesOperatorDelegate_11(IntPtr cPtr, IntPtr in_that);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_11))]
  unsafe private static bool Director11(IntPtr cPtr, IntPtr in_that) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).Equals(new Operator(in_that, false));
  }
  private static System.Type[] methodTypes11 = { typeof(Operator) };

  public delegate bool HandlesOperatorDelegate_12(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_12))]
  unsafe private static bool Director12(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnMouseWheel(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes12 = { typeof(MouseState) };

  public delegate bool HandlesOperatorDelegate_13(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_13))]
  unsafe private static bool Director13(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnMouseEnter(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes13 = { typeof(MouseState) };

  public delegate bool HandlesOperatorDelegate_14(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_14))]
  unsafe private static bool Director14(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnMouseLeave(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes14 = { typeof(MouseState) };

  public delegate bool HandlesOperatorDelegate_15(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_15))]
  unsafe private static bool Director15(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnKeyDown(new KeyboardState(in_state, false));
  }
  private static System.Type[] methodTypes15 = { typeof(KeyboardState) };

  public delegate bool HandlesOperatorDelegate_16(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_16))]
  unsafe private static bool Director16(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnKeyUp(new KeyboardState(in_state, false));
  }
  private static System.Type[] methodTypes16 = { typeof(KeyboardState) };

  /// <summary>
  /// The text arrives as a string parameter, so the runtime's delegate marshaling converts it
  /// before the override sees it.
  /// </summary>
  public delegate bool HandlesOperatorDelegate_17(IntPtr cPtr, string in_text);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_17))]
  unsafe private static bool Director17(IntPtr cPtr, string in_text) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnTextInput(in_text);
  }
  private static System.Type[] methodTypes17 = { typeof(string) };

  /// <summary>
  /// The timer tick event pointer is wrapped as a TimerTickEvent without ownership.
  /// </summary>
  public delegate bool HandlesOperatorDelegate_18(IntPtr cPtr, IntPtr in_event);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_18))]
  unsafe private static bool Director18(IntPtr cPtr, IntPtr in_event) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnTimerTick(new TimerTickEvent(in_event, false));
  }
  private static System.Type[] methodTypes18 = { typeof(TimerTickEvent) };

  /// <summary>
  /// The model attach and detach callbacks carry no arguments beyond the object pointer.
  /// </summary>
  public delegate void HandlesOperatorDelegate_19(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_19))]
  unsafe private static void Director19(IntPtr cPtr) {
    ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnModelAttached();
  }
  private static System.Type[] methodTypes19 = { };

  public delegate void HandlesOperatorDelegate_20(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_20))]
  unsafe private static void Director20(IntPtr cPtr) {
    ((HandlesOperator)Operator.FindCachedObject(cPtr)).OnModelDetached();
  }
  private static System.Type[] methodTypes20 = { };

  /// <summary>
  /// IsMouseTriggered receives a non-owning MouseState wrapper, like the other mouse callbacks.
  /// </summary>
  public delegate bool HandlesOperatorDelegate_21(IntPtr cPtr, IntPtr in_state);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_21))]
  unsafe private static bool Director21(IntPtr cPtr, IntPtr in_state) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).IsMouseTriggered(new MouseState(in_state, false));
  }
  private static System.Type[] methodTypes21 = { typeof(MouseState) };

  /// <summary>
  /// Same shape as the ObjectType callback, for the parameterless Type method.
  /// </summary>
  public delegate Type HandlesOperatorDelegate_22(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_22))]
  unsafe private static Type Director22(IntPtr cPtr) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).Type();
  }
  private static System.Type[] methodTypes22 = { };

  /// <summary>
  /// Returns the override's Empty result to native code.
  /// </summary>
  public delegate bool HandlesOperatorDelegate_23(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_23))]
  unsafe private static bool Director23(IntPtr cPtr) {
    return ((HandlesOperator)Operator.FindCachedObject(cPtr)).Empty();
  }
  private static System.Type[] methodTypes23 = { };

  /// <summary>
  /// Runs the override's Reset; nothing is returned.
  /// </summary>
  public delegate void HandlesOperatorDelegate_24(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HandlesOperatorDelegate_24))]
  unsafe private static void Director24(IntPtr cPtr) {
    ((HandlesOperator)Operator.FindCachedObject(cPtr)).Reset();
  }
  private static System.Type[] methodTypes24 = { };

  /// <summary>
  /// These instance fields hold the delegates passed to native code, keeping each one alive as long
  /// as this wrapper. A field left null is passed as null to RegisterCallbacks.
  /// </summary>
  HandlesOperatorDelegate_0 hpsDelegate0 = null;
  HandlesOperatorDelegate_1 hpsDelegate1 = null;
  HandlesOperatorDelegate_2 hpsDelegate2 = null;
  HandlesOperatorDelegate_3 hpsDelegate3 = null;
  HandlesOperatorDelegate_4 hpsDelegate4 = null;
  HandlesOperatorDelegate_5 hpsDelegate5 = null;
  HandlesOperatorDelegate_6 hpsDelegate6 = null;
  HandlesOperatorDelegate_7 hpsDelegate7 = null;
  HandlesOperatorDelegate_8 hpsDelegate8 = null;
  HandlesOperatorDelegate_9 hpsDelegate9 = null;
  HandlesOperatorDelegate_10 hpsDelegate10 = null;
  HandlesOperatorDelegate_11 hpsDelegate11 = null;
  HandlesOperatorDelegate_12 hpsDelegate12 = null;
  HandlesOperatorDelegate_13 hpsDelegate13 = null;
  HandlesOperatorDelegate_14 hpsDelegate14 = null;
  HandlesOperatorDelegate_15 hpsDelegate15 = null;
  HandlesOperatorDelegate_16 hpsDelegate16 = null;
  HandlesOperatorDelegate_17 hpsDelegate17 = null;
  HandlesOperatorDelegate_18 hpsDelegate18 = null;
  HandlesOperatorDelegate_19 hpsDelegate19 = null;
  HandlesOperatorDelegate_20 hpsDelegate20 = null;
  HandlesOperatorDelegate_21 hpsDelegate21 = null;
  HandlesOperatorDelegate_22 hpsDelegate22 = null;
  HandlesOperatorDelegate_23 hpsDelegate23 = null;
  HandlesOperatorDelegate_24 hpsDelegate24 = null;
  /// <summary>
  /// Runs from each constructor after cptr is set. For a subclass, each delegate slot is filled
  /// only when DerivedClassHasMethod finds an override, so native code calls back into managed code
  /// only for methods the subclass changed. Slot N must stay aligned across the delegate type,
  /// DirectorN, methodTypesN, the field and its position in RegisterCallbacks.
  /// </summary>
  private void DirectorConnect() { 
    if (IsUserDerived() == true) {
      // For example, a subclass that overrides only OnMouseDown gets just hpsDelegate3 set here,
      // and the other twenty-four slots stay null.
      if (DerivedClassHasMethod("GetName", methodTypes0))
        hpsDelegate0 = new HandlesOperatorDelegate_0(HandlesOperator.Director0);
      if (DerivedClassHasMethod("OnViewAttached", methodTypes1))
        hpsDelegate1 = new HandlesOperatorDelegate_1(HandlesOperator.Director1);
      if (DerivedClassHasMethod("OnViewDetached", methodTypes2))
        hpsDelegate2 = new HandlesOperatorDelegate_2(HandlesOperator.Director2);
      if (DerivedClassHasMethod("OnMouseDown", methodTypes3))
        hpsDelegate3 = new HandlesOperatorDelegate_3(HandlesOperator.Director3);
      if (DerivedClassHasMethod("OnMouseMove", methodTypes4))
        hpsDelegate4 = new HandlesOperatorDelegate_4(HandlesOperator.Director4);
      if (DerivedClassHasMethod("OnMouseUp", methodTypes5))
        hpsDelegate5 = new HandlesOperatorDelegate_5(HandlesOperator.Director5);
      if (DerivedClassHasMethod("OnTouchDown", methodTypes6))
        hpsDelegate6 = new HandlesOperatorDelegate_6(HandlesOperator.Director6);
      if (DerivedClassHasMethod("OnTouchMove", methodTypes7))
        hpsDelegate7 = new HandlesOperatorDelegate_7(HandlesOperator.Director7);
      if (DerivedClassHasMethod("OnTouchUp", methodTypes8))
        hpsDelegate8 = new HandlesOperatorDelegate_8(HandlesOperator.Director8);
      if (DerivedClassHasMethod("ObjectType", methodTypes9))
        hpsDelegate9 = new HandlesOperatorDelegate_9(HandlesOperator.Director9);
      if (DerivedClassHasMethod("Assign", methodTypes10))
        hpsDelegate10 = new HandlesOperatorDelegate_10(HandlesOperator.Director10);
      if (DerivedClassHasMethod("Equals", methodTypes11))
        hpsDelegate11 = new HandlesOperatorDelegate_11(HandlesOperator.Director11);
      if (DerivedClassHasMethod("OnMouseWheel", methodTypes12))
        hpsDelegate12 = new HandlesOperatorDelegate_12(HandlesOperator.Director12);
      if (DerivedClassHasMethod("OnMouseEnter", methodTypes13))
        hpsDelegate13 = new HandlesOperatorDelegate_13(HandlesOperator.Director13);
      if (DerivedClassHasMethod("OnMouseLeave", methodTypes14))
        hpsDelegate14 = new HandlesOperatorDelegate_14(HandlesOperator.Director14);
      if (DerivedClassHasMethod("OnKeyDown", methodTypes15))
        hpsDelegate15 = new HandlesOperatorDelegate_15(HandlesOperator.Director15);
      if (DerivedClassHasMethod("OnKeyUp", methodTypes16))
        hpsDelegate16 = new HandlesOperatorDelegate_16(HandlesOperator.Director16);
      if (DerivedClassHasMethod("OnTextInput", methodTypes17))
        hpsDelegate17 = new HandlesOperatorDelegate_17(HandlesOperator.Director17);
      if (DerivedClassHasMethod("OnTimerTick", methodTypes18))
        hpsDelegate18 = new HandlesOperatorDelegate_18(HandlesOperator.Director18);
      if (DerivedClassHasMethod("OnModelAttached", methodTypes19))
        hpsDelegate19 = new HandlesOperatorDelegate_19(HandlesOperator.Director19);
      if (DerivedClassHasMethod("OnModelDetached", methodTypes20))
        hpsDelegate20 = new HandlesOperatorDelegate_20(HandlesOperator.Director20);
      if (DerivedClassHasMethod("IsMouseTriggered", methodTypes21))
        hpsDelegate21 = new HandlesOperatorDelegate_21(HandlesOperator.Director21);
      if (DerivedClassHasMethod("Type", methodTypes22))
        hpsDelegate22 = new HandlesOperatorDelegate_22(HandlesOperator.Director22);
      if (DerivedClassHasMethod("Empty", methodTypes23))
        hpsDelegate23 = new HandlesOperatorDelegate_23(HandlesOperator.Director23);
      if (DerivedClassHasMethod("Reset", methodTypes24))
        hpsDelegate24 = new HandlesOperatorDelegate_24(HandlesOperator.Director24);
      // Registered for every subclass instance, including one that overrides none of the listed
      // methods.
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_RegisterCacheCallback(removeCacheItemDelegate);
    }
    // Always called, even for a plain HandlesOperator, in which case every argument after cptr is
    // null.
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4, hpsDelegate5, hpsDelegate6, hpsDelegate7, hpsDelegate8, hpsDelegate9, hpsDelegate10, hpsDelegate11, hpsDelegate12, hpsDelegate13, hpsDelegate14, hpsDelegate15, hpsDelegate16, hpsDelegate17, hpsDelegate18, hpsDelegate19, hpsDelegate20, hpsDelegate21, hpsDelegate22, hpsDelegate23, hpsDelegate24);
  }
  /// <summary>
  /// Wraps an existing native pointer without creating anything; cMemoryOwn decides whether this
  /// wrapper owns it. The public constructors chain here with IntPtr.Zero and false before they
  /// create their native object.
  /// </summary>
  internal HandlesOperator(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Returns the identifier from the native nondirector_classid entry point; nothing is cached, so
  /// each call asks native code again.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    IntPtr ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_nondirector_classid();
    return ret;
  }
  /// <summary>
  /// The finalizer falls back to Dispose, so a wrapper that was never disposed explicitly still
  /// goes through disposal when it is collected.
  /// </summary>
  ~HandlesOperator() { 
    Dispose();
  }
/// <summary>
/// Members take implicit values from 0 (Rotation) up to 12 (CenterPoint). AddHandles and
/// RemoveHandles pass these integers to native code, so inserting or reordering members changes
/// what native code receives.
/// </summary>
public enum HandleType {
  Rotation,
  RotationX,
  RotationY,
  RotationZ,
  AxisTranslation,
  AxisTranslationX,
  AxisTranslationY,
  AxisTranslationZ,
  PlaneTranslation,
  PlaneTranslationXY,
  PlaneTranslationYZ,
  PlaneTranslationZX,
  CenterPoint,
}
/// <summary>
/// Its director wiring covers only Clone, Drop and Freshen, plus a destructor callback.
/// </summary>
public class GeometryTransformedEvent : Event {
  /// <summary>
  /// The setter hands value's native handle to native code. The getter creates a new SegmentKey and
  /// has native code fill it, so each read yields a distinct managed object.
  /// </summary>
  public SegmentKey segment_key { 
    set { 
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_segment_key_set(cptr, SegmentKey.getCPtr(value));
    } 
    get { 
      SegmentKey ret = new SegmentKey();

      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_segment_key_get(cptr, SegmentKey.getCPtr(ret));
      return ret;
    } 
  }
  /// <summary>
  /// Same get and set pattern as segment_key, with a new MatrixKit built on every read.
  /// </summary>
  public MatrixKit transform { 
    set { 
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_transform_set(cptr, MatrixKit.getCPtr(value));
    } 
    get { 
      MatrixKit ret = new MatrixKit();

      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_transform_get(cptr, MatrixKit.getCPtr(ret));
      return ret;
    } 
  }
  /// <summary>
  /// Same get and set pattern, with a new View built on every read.
  /// </summary>
  public View view { 
    set { 
      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_view_set(cptr, View.getCPtr(value));
    } 
    get { 
      View ret = new View();

      HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_view_get(cptr, View.getCPtr(ret));
      return ret;
    } 
  }
  /// <summary>
  /// rebind receives the new pointer with true before DirectorConnect runs, and the
  /// pending-exception check comes only after both steps.
  /// </summary>
  public GeometryTransformedEvent(View in_view, SegmentKey in_segment_key, MatrixKit in_transform) : this(IntPtr.Zero, false) 
  {
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_1(View.getCPtr(in_view), SegmentKey.getCPtr(in_segment_key), MatrixKit.getCPtr(in_transform));
    rebind(ptr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Builds this event from a general Event's handle; a null in_event returns early and leaves the
  /// wrapper unbound.
  /// </summary>
  public GeometryTransformedEvent(Event in_event) : this(IntPtr.Zero, false) 
  {
    if (in_event == null) return;
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_2(Event.getCPtr(in_event));
    rebind(ptr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Copy constructor; the source handle is taken through Event.getCPtr, and a null source returns
  /// early like the constructor above.
  /// </summary>
  public GeometryTransformedEvent(GeometryTransformedEvent in_that) : this(IntPtr.Zero, false) 
  {
    if (in_that == null) return;
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_3(Event.getCPtr(in_that));
    rebind(ptr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// Default constructor following the same rebind, connect and check order.
  /// </summary>
  public GeometryTransformedEvent() : this(IntPtr.Zero, false) 
  {
    IntPtr ptr = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_0();
    rebind(ptr, true);
    DirectorConnect();
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
  }
  /// <summary>
  /// The result is always wrapped as a GeometryTransformedEvent that owns the new native object,
  /// even when this instance is a subclass; only the native entry point differs by runtime type.
  /// </summary>
  public override Event Clone() { 
    Event ret;

    if (GetType() == typeof(HandlesOperator.GeometryTransformedEvent))
      ret = new HandlesOperator.GeometryTransformedEvent(HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_Clone(cptr), true);
    else
      ret = new HandlesOperator.GeometryTransformedEvent(HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_ExplicitClone(cptr), true);
    if (HPS_pinvoke_hps_sprk_ops.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_ops.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// True only for strict subclasses of the event, so plain events register no managed callbacks.
  /// </summary>
  protected override bool IsUserDerived() {
    System.Type myType = this.GetType();
    return (myType.IsSubclassOf(typeof(HandlesOperator.GeometryTransformedEvent)));
  }
  /// <summary>
  /// Same override test as HandlesOperator.DerivedClassHasMethod, measured against the event class.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Type myType = this.GetType();
    return (myType.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null).DeclaringType.IsSubclassOf(typeof(HandlesOperator.GeometryTransformedEvent)));
  }
  /// <summary>
  /// Destructor callback, created only for subclass instances and passed first to
  /// RegisterCallbacks; it stays null otherwise.
  /// </summary>
  DtorDelegate hpsDtorDelegate = null;
  public delegate IntPtr GeometryTransformedEventDelegate_0(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(GeometryTransformedEventDelegate_0))]
  unsafe private static IntPtr Director0(IntPtr cPtr) {
    // Clones through the managed, possibly overridden Clone and returns the clone's native handle.
    // StoreCachedObject records the clone in the Event cache, so it can be found later from that
    // handle.
    GeometryTransformedEvent cSharpResult = (GeometryTransformedEvent)(HandlesOperator.GeometryTransformedEvent)((HandlesOperator.GeometryTransformedEvent)Event.FindCachedObject(cPtr)).Clone();
    IntPtr retCPtr = HandlesOperator.GeometryTransformedEvent.getCPtr(cSharpResult, true).Handle;;
    Event.StoreCachedObject((Event)cSharpResult);
    return retCPtr;
  }
  private static System.Type[] methodTypes0 = { };

  public delegate bool GeometryTransformedEventDelegate_1(IntPtr cPtr, IntPtr in_that_event);
  [MonoPInvokeCallback(typeof(GeometryTransformedEventDelegate_1))]
  unsafe private static bool Director1(IntPtr cPtr, IntPtr in_that_event) {
    // Wraps the other event with Event.NewCachedObject without ownership before passing it to the
    // override's Drop.
    return ((HandlesOperator.GeometryTransformedEvent)Event.FindCachedObject(cPtr)).Drop(Event.NewCachedObject(in_that_event, false));
  }
  private static System.Type[] methodTypes1 = { typeof(Event) };

  public delegate IntPtr GeometryTransformedEventDelegate_2(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(GeometryTransformedEventDelegate_2))]
  unsafe private static IntPtr Director2(IntPtr cPtr) {
    // Returns the override's Freshen result, a raw native pointer, unchanged.
    return ((HandlesOperator.GeometryTransformedEvent)Event.FindCachedObject(cPtr)).Freshen();
  }
  private static System.Type[] methodTypes2 = { };

  /// <summary>
  /// Held as fields, like the operator's delegates, so they stay referenced as long as this event.
  /// </summary>
  GeometryTransformedEventDelegate_0 hpsDelegate0 = null;
  GeometryTransformedEventDelegate_1 hpsDelegate1 = null;
  GeometryTransformedEventDelegate_2 hpsDelegate2 = null;
  /// <summary>
  /// Same rule as HandlesOperator.DirectorConnect, with three slots plus the destructor callback;
  /// for a plain event, all four registration arguments after cptr are null.
  /// </summary>
  private void DirectorConnect() { 
    if (IsUserDerived() == true) {
      if (DerivedClassHasMethod("Clone", methodTypes0))
        hpsDelegate0 = new GeometryTransformedEventDelegate_0(HandlesOperator.GeometryTransformedEvent.Director0);
      if (DerivedClassHasMethod("Drop", methodTypes1))
        hpsDelegate1 = new GeometryTransformedEventDelegate_1(HandlesOperator.GeometryTransformedEvent.Director1);
      if (DerivedClassHasMethod("Freshen", methodTypes2))
        hpsDelegate2 = new GeometryTransformedEventDelegate_2(HandlesOperator.GeometryTransformedEvent.Director2);
      hpsDtorDelegate = new DtorDelegate(DtorCallback);
    }
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2);
  }
  /// <summary>
  /// Wraps an existing native event pointer, and cMemoryOwn decides ownership; Clone uses this path
  /// with true.
  /// </summary>
  internal GeometryTransformedEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  /// <summary>
  /// Supplies the native delete entry point specific to this event type.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_delete(cptr);
  }
  /// <summary>
  /// Returns the identifier from this event's nondirector_classid entry point, fetched on each
  /// call.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    IntPtr ret = HPS_pinvoke_hps_sprk_ops.HPS_HandlesOperator_GeometryTransformedEvent_nondirector_classid();
    return ret;
  }
  /// <summary>
  /// Like the operator's finalizer, this falls back to Dispose when the event is collected.
  /// </summary>
  ~GeometryTransformedEvent() { 
    Dispose();
  }
} // GeometryTransformedEvent

} // HandlesOperator
} // HPS
