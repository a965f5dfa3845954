/*
 * P/Invoke declarations for the native sprockets library hps_sprk (Canvas, View, Model, Operator,
 * OperatorControl, Factory, CADModel and the sprockets events), written by hand from the wrappers
 * in this folder, which are their only callers. As in the other libraries' declaration classes,
 * native errors arrive through the callbacks that HPSExceptionHelper registers and wait in
 * HPSPendingException until the wrapper that made the call throws them. A native bool is a 4-byte
 * int, both as a result and in the director callbacks.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {

/// <summary>
/// Every import of the sprockets library sits here as a static extern. The wrappers in this folder
/// pass their own HandleRef, and after each call they check HPSPendingException.Pending on the same
/// thread, so a native error is thrown from the wrapper method that made the call.
/// </summary>
internal class HPS_pinvoke_hps_sprk {
  /// <summary>
  /// CHARSET decides how string parameters cross over. With Ansi, in_text of OnTextInput goes as a
  /// null-terminated single-byte string in the system code page, not as UTF-16.
  /// </summary>
  internal const CharSet CHARSET = CharSet.Ansi;
  /// <summary>
  /// The name has no extension: the runtime adds the platform's prefix and suffix when it first
  /// loads the library, which happens on the first native call and not at assembly load.
  /// </summary>
  internal const string HPSDLL = "hps_sprk";

  /// <summary>
  /// Creating this instance is what runs HPSExceptionHelper's static constructor, and with it the
  /// callback registration; the field keeps that instance.
  /// </summary>
  protected static HPSExceptionHelper hpsExceptionHelper;

  /// <summary>
  /// The explicit static constructor runs before the first call through any import below, so the
  /// exception callbacks are registered before native code can raise an error.
  /// </summary>
  static HPS_pinvoke_hps_sprk() {
    // If the library cannot be loaded or the registration call fails here, the runtime wraps the
    // error in a TypeInitializationException, and every later use of this class throws that again.
    // A load problem therefore shows up on the first wrapper call, not at startup.
    hpsExceptionHelper = new HPSExceptionHelper();
  }

  // Operator: sptr is the owning pointer that the constructor returns, cptr the operator itself.
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_Operator")]
  public static extern IntPtr HPS_Operator_Operator(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool registerExceptionCallback);

  /// <summary>
  /// Takes the bare IntPtr from HPS_Operator_Operator rather than a HandleRef. Its result is the
  /// cptr that the Operator imports below take.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_rentalPtrGet")]
  public static extern IntPtr HPS_Operator_rentalPtrGet(IntPtr sptr);

  /// <summary>
  /// Takes sptr, the value HPS_Operator_Operator returned, and not the pointer that rentalPtrGet
  /// gives.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_delete")]
  public static extern void HPS_Operator_delete(HandleRef sptr);

  /// <summary>
  /// The C# names drop the CSharp_ prefix that each native export carries, and EntryPoint maps them
  /// back, so renaming a method here does not change which export it binds. The name comes back as
  /// a raw out pointer and not as a marshalled string, so the caller turns it into a managed string
  /// itself.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_GetName")]
  public static extern void HPS_Operator_GetName(HandleRef cPtr, out IntPtr ret);

  /// <summary>
  /// From here on, most Operator imports come in pairs: a plain one and an Explicit one with the
  /// same parameters and result. Each member of a pair is bound to its own export.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitGetName")]
  public static extern void HPS_Operator_ExplicitGetName(HandleRef cPtr, out IntPtr ret);

  /// <summary>
  /// A HandleRef keeps its wrapper reachable until the call returns. The garbage collector
  /// therefore cannot finalize either wrapper, and delete its native object, while native code
  /// still reads it.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_Assign")]
  public static extern void HPS_Operator_Assign(HandleRef cPtr, HandleRef in_that);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitAssign")]
  public static extern void HPS_Operator_ExplicitAssign(HandleRef cPtr, HandleRef in_that);

  /// <summary>
  /// The result is a native bool. It reports on the two native operators, not on the managed
  /// wrappers.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_Equals")]
  public static extern bool HPS_Operator_Equals(HandleRef cPtr, HandleRef in_that);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitEquals")]
  public static extern bool HPS_Operator_ExplicitEquals(HandleRef cPtr, HandleRef in_that);

  /// <summary>
  /// The mouse, touch and key handlers from here to ExplicitOnKeyUp share one shape: the operator
  /// pointer, the native input state as a HandleRef, and a bool result.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnMouseDown")]
  public static extern bool HPS_Operator_OnMouseDown(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnMouseDown")]
  public static extern bool HPS_Operator_ExplicitOnMouseDown(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnMouseUp")]
  public static extern bool HPS_Operator_OnMouseUp(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnMouseUp")]
  public static extern bool HPS_Operator_ExplicitOnMouseUp(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnMouseMove")]
  public static extern bool HPS_Operator_OnMouseMove(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnMouseMove")]
  public static extern bool HPS_Operator_ExplicitOnMouseMove(HandleRef cPtr, HandleRef in_state);

  /// <summary>
  /// The wheel handlers take the same mouse state as the button and move handlers; no separate
  /// wheel delta is passed.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnMouseWheel")]
  public static extern bool HPS_Operator_OnMouseWheel(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnMouseWheel")]
  public static extern bool HPS_Operator_ExplicitOnMouseWheel(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnMouseEnter")]
  public static extern bool HPS_Operator_OnMouseEnter(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnMouseEnter")]
  public static extern bool HPS_Operator_ExplicitOnMouseEnter(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnMouseLeave")]
  public static extern bool HPS_Operator_OnMouseLeave(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnMouseLeave")]
  public static extern bool HPS_Operator_ExplicitOnMouseLeave(HandleRef cPtr, HandleRef in_state);

  /// <summary>
  /// The touch handlers follow the mouse ones but take the touch state.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnTouchDown")]
  public static extern bool HPS_Operator_OnTouchDown(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnTouchDown")]
  public static extern bool HPS_Operator_ExplicitOnTouchDown(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnTouchUp")]
  public static extern bool HPS_Operator_OnTouchUp(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnTouchUp")]
  public static extern bool HPS_Operator_ExplicitOnTouchUp(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnTouchMove")]
  public static extern bool HPS_Operator_OnTouchMove(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnTouchMove")]
  public static extern bool HPS_Operator_ExplicitOnTouchMove(HandleRef cPtr, HandleRef in_state);

  /// <summary>
  /// The key handlers take the keyboard state.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnKeyDown")]
  public static extern bool HPS_Operator_OnKeyDown(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnKeyDown")]
  public static extern bool HPS_Operator_ExplicitOnKeyDown(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnKeyUp")]
  public static extern bool HPS_Operator_OnKeyUp(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnKeyUp")]
  public static extern bool HPS_Operator_ExplicitOnKeyUp(HandleRef cPtr, HandleRef in_state);

  /// <summary>
  /// The marshaller copies the managed string into a temporary native buffer and frees it after the
  /// call returns, so native code must not keep the pointer it receives.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnTextInput")]
  public static extern bool HPS_Operator_OnTextInput(HandleRef cPtr, string in_text);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnTextInput")]
  public static extern bool HPS_Operator_ExplicitOnTextInput(HandleRef cPtr, string in_text);

  /// <summary>
  /// The timer handlers take an event handle in place of an input state.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnTimerTick")]
  public static extern bool HPS_Operator_OnTimerTick(HandleRef cPtr, HandleRef in_event);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnTimerTick")]
  public static extern bool HPS_Operator_ExplicitOnTimerTick(HandleRef cPtr, HandleRef in_event);

  /// <summary>
  /// The view handlers return nothing and take the view being attached or detached.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnViewAttached")]
  public static extern void HPS_Operator_OnViewAttached(HandleRef cPtr, HandleRef in_attached_view);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnViewAttached")]
  public static extern void HPS_Operator_ExplicitOnViewAttached(HandleRef cPtr, HandleRef in_attached_view);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnViewDetached")]
  public static extern void HPS_Operator_OnViewDetached(HandleRef cPtr, HandleRef in_detached_view);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnViewDetached")]
  public static extern void HPS_Operator_ExplicitOnViewDetached(HandleRef cPtr, HandleRef in_detached_view);

  /// <summary>
  /// The model handlers take only the operator pointer; no model handle is passed across.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnModelAttached")]
  public static extern void HPS_Operator_OnModelAttached(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnModelAttached")]
  public static extern void HPS_Operator_ExplicitOnModelAttached(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_OnModelDetached")]
  public static extern void HPS_Operator_OnModelDetached(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitOnModelDetached")]
  public static extern void HPS_Operator_ExplicitOnModelDetached(HandleRef cPtr);

  /// <summary>
  /// Takes a mouse state and reports through the bool result.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_IsMouseTriggered")]
  public static extern bool HPS_Operator_IsMouseTriggered(HandleRef cPtr, HandleRef in_state);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_ExplicitIsMouseTriggered")]
  public static extern bool HPS_Operator_ExplicitIsMouseTriggered(HandleRef cPtr, HandleRef in_state);

  /// <summary>
  /// Returns a raw pointer. The caller wraps it and decides whether the wrapper owns it.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_GetAttachedView")]
  public static extern IntPtr HPS_Operator_GetAttachedView(HandleRef cPtr);

  /// <summary>
  /// Takes no object pointer, so the callback is not tied to any one operator. The marshaller keeps
  /// a delegate alive only for the length of the call, so the managed side must hold a reference to
  /// it for as long as native code may call it.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_RegisterCacheCallback")]
  public static extern void HPS_Operator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate removeCacheItemDelegate);

  /// <summary>
  /// Passes 25 delegates, delegate0 through delegate24, in a fixed order. The C calling convention
  /// matches arguments by position only, so the order here must match the native export's parameter
  /// list exactly. The keep-alive rule of RegisterCacheCallback applies to each delegate.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_RegisterCallbacks")]
  public static extern void HPS_Operator_RegisterCallbacks(HandleRef cPtr, Operator.OperatorDelegate_0 delegate0, Operator.OperatorDelegate_1 delegate1, Operator.OperatorDelegate_2 delegate2, Operator.OperatorDelegate_3 delegate3, Operator.OperatorDelegate_4 delegate4, Operator.OperatorDelegate_5 delegate5, Operator.OperatorDelegate_6 delegate6, Operator.OperatorDelegate_7 delegate7, Operator.OperatorDelegate_8 delegate8, Operator.OperatorDelegate_9 delegate9, Operator.OperatorDelegate_10 delegate10, Operator.OperatorDelegate_11 delegate11, Operator.OperatorDelegate_12 delegate12, Operator.OperatorDelegate_13 delegate13, Operator.OperatorDelegate_14 delegate14, Operator.OperatorDelegate_15 delegate15, Operator.OperatorDelegate_16 delegate16, Operator.OperatorDelegate_17 delegate17, Operator.OperatorDelegate_18 delegate18, Operator.OperatorDelegate_19 delegate19, Operator.OperatorDelegate_20 delegate20, Operator.OperatorDelegate_21 delegate21, Operator.OperatorDelegate_22 delegate22, Operator.OperatorDelegate_23 delegate23, Operator.OperatorDelegate_24 delegate24);

  /// <summary>
  /// Takes no arguments and returns the class ID as a pointer-sized value.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Operator_nondirector_classid")]
  public static extern IntPtr HPS_Operator_nondirector_classid();

  // OperatorControl
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_OperatorControl_Push")]
  public static extern void HPS_OperatorControl_Push(HandleRef cPtr, HandleRef in_operator, Operator.Priority in_priority);

  /// <summary>
  /// Releases a native OperatorControl. The Push import above passes the Priority enum by value, as
  /// its underlying integer, together with the operator's HandleRef.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_OperatorControl_delete")]
  public static extern void HPS_OperatorControl_delete(HandleRef cPtr);

  // View
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_View")]
  public static extern IntPtr HPS_View_View();

  /// <summary>
  /// Factory.CreateView wraps the pointer from HPS_Factory_CreateView as owning; this export is the
  /// one that releases a native View.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_delete")]
  public static extern void HPS_View_delete(HandleRef cPtr);

  /// <summary>
  /// Both the view and the model go across as HandleRefs, which keep their wrappers alive only
  /// until the call returns.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_AttachModel")]
  public static extern void HPS_View_AttachModel(HandleRef cPtr, HandleRef in_model);

  /// <summary>
  /// The key comes back as a raw pointer, and the caller builds a wrapper from it, as it does for
  /// GetPortfolioKey below.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_GetSegmentKey")]
  public static extern IntPtr HPS_View_GetSegmentKey(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_GetPortfolioKey")]
  public static extern IntPtr HPS_View_GetPortfolioKey(HandleRef cPtr);

  /// <summary>
  /// Returns the view's operator control as a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_GetOperatorControl")]
  public static extern IntPtr HPS_View_GetOperatorControl(HandleRef cPtr);

  /// <summary>
  /// Update and FitWorld return nothing. A failure reaches the caller only through the pending
  /// exception set by the callbacks.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_Update")]
  public static extern void HPS_View_Update(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_View_FitWorld")]
  public static extern void HPS_View_FitWorld(HandleRef cPtr);

  // Model
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Model_Model")]
  public static extern IntPtr HPS_Model_Model();

  /// <summary>
  /// Releases a native Model, such as one that Factory.CreateModel wrapped as owning.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Model_delete")]
  public static extern void HPS_Model_delete(HandleRef cPtr);

  /// <summary>
  /// Returns the model's segment key as a raw pointer for the caller to wrap.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Model_GetSegmentKey")]
  public static extern IntPtr HPS_Model_GetSegmentKey(HandleRef cPtr);

  // Canvas
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Canvas_delete")]
  public static extern void HPS_Canvas_delete(HandleRef cPtr);

  /// <summary>
  /// Canvas.AttachViewAsLayout passes getCPtr(in_view, false) here, so the view's wrapper keeps
  /// ownership of its native object.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Canvas_AttachViewAsLayout")]
  public static extern void HPS_Canvas_AttachViewAsLayout(HandleRef cPtr, HandleRef in_view);

  /// <summary>
  /// Canvas.GetWindowKey wraps each result with ownership set, so every call gives a separate
  /// wrapper that releases its own native key.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Canvas_GetWindowKey")]
  public static extern IntPtr HPS_Canvas_GetWindowKey(HandleRef cPtr);

  /// <summary>
  /// Canvas.Update calls this and then checks for a pending exception.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Canvas_Update")]
  public static extern void HPS_Canvas_Update(HandleRef cPtr);

  // Factory
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Factory_CreateCanvas")]
  public static extern IntPtr HPS_Factory_CreateCanvas(IntPtr in_window_handle);

  /// <summary>
  /// Factory wraps the result as owning, as it does for CreateCanvas, whose window handle goes
  /// across unchanged as a pointer-sized value.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Factory_CreateView")]
  public static extern IntPtr HPS_Factory_CreateView();

  /// <summary>
  /// Factory.CreateModel wraps the result as owning, so disposing that Model releases the native
  /// model.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_Factory_CreateModel")]
  public static extern IntPtr HPS_Factory_CreateModel();

  // CADModel
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CADModel_delete")]
  public static extern void HPS_CADModel_delete(HandleRef cPtr);

  // CameraChangedEvent
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CameraChangedEvent_CameraChangedEvent_0")]
  public static extern IntPtr HPS_CameraChangedEvent_CameraChangedEvent_0();

  /// <summary>
  /// Native exports cannot be overloaded, so the two constructors get the suffixes _0 and _1.
  /// CameraChangedEvent() calls _0, and CameraChangedEvent(View) calls _1 with the view's
  /// HandleRef.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CameraChangedEvent_CameraChangedEvent_1")]
  public static extern IntPtr HPS_CameraChangedEvent_CameraChangedEvent_1(HandleRef in_view);

  /// <summary>
  /// CameraChangedEvent.Clone wraps the result as owning, so the clone and the original release
  /// their native events separately.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CameraChangedEvent_Clone")]
  public static extern IntPtr HPS_CameraChangedEvent_Clone(HandleRef cPtr);

  /// <summary>
  /// Reached through CameraChangedEvent.deleteCptr when an owning wrapper is disposed or finalized.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CameraChangedEvent_delete")]
  public static extern void HPS_CameraChangedEvent_delete(HandleRef cPtr);

  // The other sprockets events
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CanvasDeletedEvent_CanvasDeletedEvent")]
  public static extern IntPtr HPS_CanvasDeletedEvent_CanvasDeletedEvent();

  /// <summary>
  /// Each event type from here on has the same three exports. There is a no-argument constructor,
  /// whose pointer the wrapper takes over with rebind(ret, true); a Clone, whose result is wrapped
  /// as owning; and a delete, reached through deleteCptr.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CanvasDeletedEvent_Clone")]
  public static extern IntPtr HPS_CanvasDeletedEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CanvasDeletedEvent_delete")]
  public static extern void HPS_CanvasDeletedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// The CaptureActivationEvent constructor takes nothing from the managed side, unlike
  /// CameraChangedEvent_1.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CaptureActivationEvent_CaptureActivationEvent")]
  public static extern IntPtr HPS_CaptureActivationEvent_CaptureActivationEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CaptureActivationEvent_Clone")]
  public static extern IntPtr HPS_CaptureActivationEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_CaptureActivationEvent_delete")]
  public static extern void HPS_CaptureActivationEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for ComponentHiddenEvent: constructor, Clone and delete.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentHiddenEvent_ComponentHiddenEvent")]
  public static extern IntPtr HPS_ComponentHiddenEvent_ComponentHiddenEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentHiddenEvent_Clone")]
  public static extern IntPtr HPS_ComponentHiddenEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentHiddenEvent_delete")]
  public static extern void HPS_ComponentHiddenEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for ComponentHighlightEvent; the constructor carries no component or highlight
  /// data.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentHighlightEvent_ComponentHighlightEvent")]
  public static extern IntPtr HPS_ComponentHighlightEvent_ComponentHighlightEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentHighlightEvent_Clone")]
  public static extern IntPtr HPS_ComponentHighlightEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentHighlightEvent_delete")]
  public static extern void HPS_ComponentHighlightEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for ComponentIsolatedEvent, in the same order as the others.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentIsolatedEvent_ComponentIsolatedEvent")]
  public static extern IntPtr HPS_ComponentIsolatedEvent_ComponentIsolatedEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentIsolatedEvent_Clone")]
  public static extern IntPtr HPS_ComponentIsolatedEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentIsolatedEvent_delete")]
  public static extern void HPS_ComponentIsolatedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for ComponentResetEvent.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentResetEvent_ComponentResetEvent")]
  public static extern IntPtr HPS_ComponentResetEvent_ComponentResetEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentResetEvent_Clone")]
  public static extern IntPtr HPS_ComponentResetEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentResetEvent_delete")]
  public static extern void HPS_ComponentResetEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for ComponentShownEvent.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentShownEvent_ComponentShownEvent")]
  public static extern IntPtr HPS_ComponentShownEvent_ComponentShownEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentShownEvent_Clone")]
  public static extern IntPtr HPS_ComponentShownEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ComponentShownEvent_delete")]
  public static extern void HPS_ComponentShownEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for FilterActivationEvent; the constructor takes no filter.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_FilterActivationEvent_FilterActivationEvent")]
  public static extern IntPtr HPS_FilterActivationEvent_FilterActivationEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_FilterActivationEvent_Clone")]
  public static extern IntPtr HPS_FilterActivationEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_FilterActivationEvent_delete")]
  public static extern void HPS_FilterActivationEvent_delete(HandleRef cPtr);

  /// <summary>
  /// The layout events follow the same three-export pattern, with parameterless constructors.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_LayoutDeletedEvent_LayoutDeletedEvent")]
  public static extern IntPtr HPS_LayoutDeletedEvent_LayoutDeletedEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_LayoutDeletedEvent_Clone")]
  public static extern IntPtr HPS_LayoutDeletedEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_LayoutDeletedEvent_delete")]
  public static extern void HPS_LayoutDeletedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for LayoutDetachedEvent.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_LayoutDetachedEvent_LayoutDetachedEvent")]
  public static extern IntPtr HPS_LayoutDetachedEvent_LayoutDetachedEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_LayoutDetachedEvent_Clone")]
  public static extern IntPtr HPS_LayoutDetachedEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_LayoutDetachedEvent_delete")]
  public static extern void HPS_LayoutDetachedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// The model events follow the same pattern; no model handle is passed to either constructor.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ModelDeletedEvent_ModelDeletedEvent")]
  public static extern IntPtr HPS_ModelDeletedEvent_ModelDeletedEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ModelDeletedEvent_Clone")]
  public static extern IntPtr HPS_ModelDeletedEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ModelDeletedEvent_delete")]
  public static extern void HPS_ModelDeletedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for ModelDetachedEvent.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ModelDetachedEvent_ModelDetachedEvent")]
  public static extern IntPtr HPS_ModelDetachedEvent_ModelDetachedEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ModelDetachedEvent_Clone")]
  public static extern IntPtr HPS_ModelDetachedEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ModelDetachedEvent_delete")]
  public static extern void HPS_ModelDetachedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for SmoothTransitionCompleteEvent. Unlike CameraChangedEvent_1, its constructor
  /// takes no view.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent")]
  public static extern IntPtr HPS_SmoothTransitionCompleteEvent_SmoothTransitionCompleteEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_SmoothTransitionCompleteEvent_Clone")]
  public static extern IntPtr HPS_SmoothTransitionCompleteEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_SmoothTransitionCompleteEvent_delete")]
  public static extern void HPS_SmoothTransitionCompleteEvent_delete(HandleRef cPtr);

  /// <summary>
  /// The view events follow the same pattern, with parameterless constructors.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ViewDeletedEvent_ViewDeletedEvent")]
  public static extern IntPtr HPS_ViewDeletedEvent_ViewDeletedEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ViewDeletedEvent_Clone")]
  public static extern IntPtr HPS_ViewDeletedEvent_Clone(HandleRef cPtr);

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ViewDeletedEvent_delete")]
  public static extern void HPS_ViewDeletedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Three exports for ViewDetachedEvent, the last event type bound here.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ViewDetachedEvent_ViewDetachedEvent")]
  public static extern IntPtr HPS_ViewDetachedEvent_ViewDetachedEvent();

  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ViewDetachedEvent_Clone")]
  public static extern IntPtr HPS_ViewDetachedEvent_Clone(HandleRef cPtr);

  /// <summary>
  /// Releases a native ViewDetachedEvent through its owning wrapper's deleteCptr.
  /// </summary>
  [DllImport(HPSDLL, CallingConvention = CallingConvention.Cdecl, CharSet = CHARSET, EntryPoint="CSharp_HPS_ViewDetachedEvent_delete")]
  public static extern void HPS_ViewDetachedEvent_delete(HandleRef cPtr);

  /// <summary>
  /// Turns native error reports into managed exceptions that are parked in HPSPendingException.
  /// Nothing here throws; the wrapper that made the native call does the throwing later.
  /// </summary>
  protected class HPSExceptionHelper {
    /// <summary>
    /// Every callback receives the message and an integer result code. Only the IO callback uses
    /// the code; the others ignore it.
    /// </summary>
    public delegate void ExceptionDelegate(string message, int result);

    /// <summary>
    /// Native code tells the eight callbacks apart only by position.
    /// </summary>
    [DllImport(HPSDLL, EntryPoint="CSharp_HPSRegisterExceptionCallbacks")]
    public static extern void HPSRegisterExceptionCallbacks(ExceptionDelegate HPS_AbstractMethodExceptionDelegate, ExceptionDelegate HPS_ExceptionDelegate, ExceptionDelegate HPS_InvalidObjectExceptionDelegate, ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate, ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate, ExceptionDelegate HPS_InvalidLicenseExceptionDelegate, ExceptionDelegate HPS_InvalidOperationExceptionDelegate, ExceptionDelegate HPS_IOExceptionDelegate);

    /// <summary>
    /// Each callback chains the exception already pending on this thread as the inner exception.
    /// </summary>
    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_AbstractMethodException(string message, int result) {
      // The argument HPSPendingException.Get() is evaluated before Set runs, so the slot is empty
      // by the time Set checks it. Example: two errors in one call. The first callback's Get
      // returns null, so A is stored and the count is 1. The second callback's Get returns A and
      // the count drops to 0; then B, with A as its inner exception, is stored and the count
      // returns to 1.
      HPSPendingException.Set(new AbstractMethodException(message, HPSPendingException.Get()));
    }

    /// <summary>
    /// The attribute marks this static method as a target that native code calls through a
    /// delegate. Mono's ahead-of-time compilation requires it for such callbacks.
    /// </summary>
    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_Exception(string message, int result) {
      // Qualified as HPS.Exception because System.Exception is also in scope through using System.
      HPSPendingException.Set(new HPS.Exception(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidObjectException(string message, int result) {
      // Builds an InvalidObjectException from the native message.
      HPSPendingException.Set(new InvalidObjectException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_IndexOutOfRangeException(string message, int result) {
      // Qualified so that it does not bind to System.IndexOutOfRangeException.
      HPSPendingException.Set(new HPS.IndexOutOfRangeException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidSpecificationException(string message, int result) {
      // Builds an InvalidSpecificationException from the native message.
      HPSPendingException.Set(new InvalidSpecificationException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidLicenseException(string message, int result) {
      // Builds an InvalidLicenseException from the native message.
      HPSPendingException.Set(new InvalidLicenseException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidOperationException(string message, int result) {
      // Qualified so that it does not bind to System.InvalidOperationException.
      HPSPendingException.Set(new HPS.InvalidOperationException(message, HPSPendingException.Get()));
    }

    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_IOException(string message, int result) {
      // The integer code is cast to IOResult without a range check, so a value that has no enum
      // member stays as its bare number.
      HPSPendingException.Set(new IOException(message, (IOResult)result, HPSPendingException.Get()));
    }

    /// <summary>
    /// Static fields keep the delegates reachable for as long as native code holds their pointers.
    /// </summary>
    private static ExceptionDelegate HPS_AbstractMethodExceptionDelegate = new ExceptionDelegate(SetPendingHPS_AbstractMethodException);
    /// <summary>
    /// Like the field above, each of these is paired with one SetPending method of matching name.
    /// </summary>
    private static ExceptionDelegate HPS_ExceptionDelegate = new ExceptionDelegate(SetPendingHPS_Exception);
    private static ExceptionDelegate HPS_InvalidObjectExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidObjectException);
    private static ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IndexOutOfRangeException);
    private static ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidSpecificationException);
    private static ExceptionDelegate HPS_InvalidLicenseExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidLicenseException);
    private static ExceptionDelegate HPS_InvalidOperationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidOperationException);
    private static ExceptionDelegate HPS_IOExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IOException);

    /// <summary>
    /// Static field initializers run, in textual order, before this body, so all eight delegates
    /// exist when they are passed. The body runs once per application domain, so the callbacks are
    /// registered once.
    /// </summary>
    static HPSExceptionHelper() {
      // The argument order must follow the import's parameter list slot for slot. Swapping two
      // arguments would make native errors surface as the wrong exception type.
      HPSRegisterExceptionCallbacks(HPS_AbstractMethodExceptionDelegate, HPS_ExceptionDelegate, HPS_InvalidObjectExceptionDelegate, HPS_IndexOutOfRangeExceptionDelegate, HPS_InvalidSpecificationExceptionDelegate, HPS_InvalidLicenseExceptionDelegate, HPS_InvalidOperationExceptionDelegate, HPS_IOExceptionDelegate);
    }
  }

  /// <summary>
  /// One slot per thread; Get takes the exception out and clears the slot.
  /// </summary>
  public class HPSPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot. The initializer runs only once, but null is
    /// also the default, so every thread's slot starts empty.
    /// </summary>
    [ThreadStatic]
    private static System.Exception pendingException = null;
    /// <summary>
    /// Unlike the slot, this counter is shared by all threads and counts the exceptions parked on
    /// any of them.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when this thread's slot holds an exception and the shared count is positive.
    /// Example: thread A parks one, so the count is 1; thread B then sees false, because its own
    /// slot is null.
    /// </summary>
    public static bool Pending {
      get { return numExceptionsPending > 0 && pendingException != null; }
    }

    /// <summary>
    /// Set is reached only through the callbacks above, each of which empties the slot with Get
    /// first.
    /// </summary>
    public static void Set(System.Exception e) {
      // A slot that is still full means an earlier exception was never taken out. The new
      // exception e becomes the inner exception, and the earlier one's text goes into the message.
      if (pendingException != null)
        throw new System.ApplicationException("An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      // The slot is written before the count is raised; the slot needs no lock because only this
      // thread touches it.
      pendingException = e;
      // The lock serializes updates to the shared count, since threads can park or take out
      // exceptions at the same time.
      lock(typeof(HPSPendingException)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Wrappers call Get only after Pending is true. The callbacks, however, call it
    /// unconditionally and pass whatever it returns as the inner exception.
    /// </summary>
    public static System.Exception Get() {
      System.Exception e = null;
      // Uses the same two conditions as Pending, so the count is lowered only when this thread's
      // slot really held something.
      if (numExceptionsPending > 0 && pendingException != null) {
        e = pendingException;
        // The slot is cleared before the count is lowered, so the same exception cannot be
        // returned twice on this thread.
        pendingException = null;
        lock(typeof(HPSPendingException)) {
          numExceptionsPending--;
        }
      }
      // Returns null when nothing is pending; the callbacks then build their exception with no
      // inner exception.
      return e;
    }
  }
}

}
