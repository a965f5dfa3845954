/*
 * DllImport declarations of the native entry points that the wrappers call, generated from their call sites:
 * parameter types from the arguments passed, return types from where the result goes.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  internal partial class HPS_pinvoke_hps_sprk_ops
  {
    /// <summary>
    /// Creates an annotation-inserted event with no arguments and returns a raw native pointer.
    /// Nothing on the managed side tracks that pointer until a wrapper takes it over. The delete
    /// entry point declared further down is the release call for objects of this kind.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_0")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_0();

    /// <summary>
    /// Builds the event from a text key and a view. Both are passed as HandleRef, so neither
    /// wrapper can be collected, and its native object freed, while the native constructor still
    /// reads it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_1")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_1(HandleRef in_text_key, HandleRef in_view);

    /// <summary>
    /// Builds a new event from an existing event wrapper. Only the native pointer inside in_event
    /// crosses the boundary, and HandleRef keeps that wrapper alive until the call returns.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_2")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_2(HandleRef in_event);

    /// <summary>
    /// Has the same shape as the in_event variant but is a separate export. Which native
    /// constructor runs depends only on the EntryPoint string, not on the C# method name or
    /// parameter name.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_3")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationInsertedEvent_AnnotationInsertedEvent_3(HandleRef in_that);

    /// <summary>
    /// Returns a second native event made from the one behind arg0. The result is a fresh IntPtr
    /// that needs its own managed wrapper, independent of the wrapper for arg0.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_Clone")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationInsertedEvent_Clone(HandleRef arg0);

    /// <summary>
    /// Has a signature identical to Clone but binds a different export. Swapping the two C#
    /// declarations would still call whichever symbol each EntryPoint names.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_ExplicitClone")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationInsertedEvent_ExplicitClone(HandleRef arg0);

    /// <summary>
    /// Hands the native event one destructor delegate and three event delegates. The marshaler
    /// turns each delegate into a native function pointer that stays valid only while managed code
    /// keeps a reference to that delegate. If a delegate is collected while native code still holds
    /// its pointer, a later callback would jump into freed memory.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_RegisterCallbacks")]
    public static extern void HPS_AnnotationOperator_AnnotationInsertedEvent_RegisterCallbacks(HandleRef arg0, Event.DtorDelegate arg1, AnnotationOperator.AnnotationInsertedEvent.AnnotationInsertedEventDelegate_0 arg2, AnnotationOperator.AnnotationInsertedEvent.AnnotationInsertedEventDelegate_1 arg3, AnnotationOperator.AnnotationInsertedEvent.AnnotationInsertedEventDelegate_2 arg4);

    /// <summary>
    /// Frees the native event behind arg0. Afterwards the pointer inside that HandleRef is
    /// dangling, so the wrapper must make no further calls with it, including a second delete.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_delete")]
    public static extern void HPS_AnnotationOperator_AnnotationInsertedEvent_delete(HandleRef arg0);

    /// <summary>
    /// Takes no instance and returns an IntPtr. It reports the same value for the class no matter
    /// which object asks, because no object is passed.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_nondirector_classid")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationInsertedEvent_nondirector_classid();

    /// <summary>
    /// Returns nothing, so the text key can only come back by being written into the native object
    /// behind arg1. That target object must therefore already exist when the call is made.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_text_key_get")]
    public static extern void HPS_AnnotationOperator_AnnotationInsertedEvent_text_key_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Stores the key behind in_value into the event behind arg0. HandleRef keeps both wrappers
    /// reachable until the native assignment finishes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_text_key_set")]
    public static extern void HPS_AnnotationOperator_AnnotationInsertedEvent_text_key_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// Works like text_key_get: with a void return, the view reaches the caller only through the
    /// object arg1 refers to.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_view_get")]
    public static extern void HPS_AnnotationOperator_AnnotationInsertedEvent_view_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Assigns the view field of the native event from in_value. The parameter is a handle, so it
    /// is the native object, not a managed copy, that takes part.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationInsertedEvent_view_set")]
    public static extern void HPS_AnnotationOperator_AnnotationInsertedEvent_view_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// The full annotation-operator constructor. The mouse and modifier triggers go by ref, so the
    /// native side receives the addresses of the caller's values rather than copies. The unnamed
    /// bool arg2 is passed through as given.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationOperator_0_0")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// Omits the modifier trigger and keeps the mouse trigger and the trailing bool. A wrapper
    /// chooses among the _0_x exports by how many trigger values it has.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationOperator_0_1")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// Takes only the trailing bool. This is the shortest constructor variant, with both triggers
    /// left out.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationOperator_0_2")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a new operator from the one behind in_that, plus the same kind of unnamed trailing
    /// bool that every constructor variant carries.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_AnnotationOperator_1")]
    public static extern IntPtr HPS_AnnotationOperator_AnnotationOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// Writes a raw pointer into arg1 instead of returning it. The caller receives an unmanaged
    /// address that it has to convert or wrap itself; the marshaler does no conversion for an out
    /// IntPtr.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitGetName")]
    public static extern void HPS_AnnotationOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Passes the key-down state by handle. The bool result is marshaled from a four-byte native
    /// value in which any nonzero value means true, which is the P/Invoke default for bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnKeyDown")]
    public static extern bool HPS_AnnotationOperator_ExplicitOnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Has the same shape as the key handler, but the in_state handle refers to a mouse-state
    /// object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_AnnotationOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move counterpart. HandleRef keeps in_state's wrapper alive while native code reads
    /// the pointer position from it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_AnnotationOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The text arrives as a C# string. Because of CharSet.Ansi it is copied into a temporary
    /// null-terminated ANSI buffer that lives only for this call. A null string arrives as a null
    /// pointer, and characters with no ANSI form are changed during the conversion.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnTextInput")]
    public static extern bool HPS_AnnotationOperator_ExplicitOnTextInput(HandleRef arg0, string in_text);

    /// <summary>
    /// The touch-down handler. Its in_state handle refers to touch state, and its bool return uses
    /// the same four-byte marshaling as the mouse handlers.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_AnnotationOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler. Only the native pointer inside in_state crosses the boundary, not a
    /// copy of the managed object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_AnnotationOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler. It completes the three touch phases that this operator exports as
    /// Explicit entry points.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_AnnotationOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Receives the view being attached and returns nothing. The operator can therefore react only
    /// through side effects on native objects.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnViewAttached")]
    public static extern void HPS_AnnotationOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The detach counterpart. in_detached_view stays reachable through its HandleRef until native
    /// code has finished with it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_ExplicitOnViewDetached")]
    public static extern void HPS_AnnotationOperator_ExplicitOnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Returns the background shape through an out IntPtr. The caller receives an unmanaged address
    /// and must turn it into a managed value itself.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_GetBackgroundShape")]
    public static extern void HPS_AnnotationOperator_GetBackgroundShape(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Has the same out-pointer shape as ExplicitGetName but binds the plain GetName export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_GetName")]
    public static extern void HPS_AnnotationOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain key-down export. Its signature matches the Explicit variant exactly, so only the
    /// EntryPoint string tells them apart.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnKeyDown")]
    public static extern bool HPS_AnnotationOperator_OnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-down export. Its bool result is marshaled as four bytes in which nonzero
    /// means true.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnMouseDown")]
    public static extern bool HPS_AnnotationOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export, with the same handle-in, bool-out shape as the other input
    /// handlers.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnMouseMove")]
    public static extern bool HPS_AnnotationOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain text-input export. It uses the same temporary ANSI copy of in_text, freed once the
    /// call returns, as ExplicitOnTextInput.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnTextInput")]
    public static extern bool HPS_AnnotationOperator_OnTextInput(HandleRef arg0, string in_text);

    /// <summary>
    /// The plain touch-down export. Like every handler here, it is tied to a specific operator
    /// object through HandleRef arg0.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnTouchDown")]
    public static extern bool HPS_AnnotationOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export. It passes the state object by handle rather than by value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnTouchMove")]
    public static extern bool HPS_AnnotationOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export. Its shape is identical to the Explicit version.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnTouchUp")]
    public static extern bool HPS_AnnotationOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export. It returns void, so any outcome is visible only in native
    /// state.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnViewAttached")]
    public static extern void HPS_AnnotationOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The plain view-detach export, which receives the view as a handle.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_OnViewDetached")]
    public static extern void HPS_AnnotationOperator_OnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Has no operator argument, so it registers a single delegate for the whole
    /// annotation-operator class rather than for one instance. That delegate must stay referenced
    /// for as long as native code may call it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_RegisterCacheCallback")]
    public static extern void HPS_AnnotationOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Installs twenty-five delegates, in a fixed positional order, on the operator behind arg0.
    /// Native code tells them apart only by position, so the order of arg1 through arg25 must match
    /// what it expects. Each delegate has to stay referenced while native code may call back
    /// through it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_RegisterCallbacks")]
    public static extern void HPS_AnnotationOperator_RegisterCallbacks(HandleRef arg0, AnnotationOperator.AnnotationOperatorDelegate_0 arg1, AnnotationOperator.AnnotationOperatorDelegate_1 arg2, AnnotationOperator.AnnotationOperatorDelegate_2 arg3, AnnotationOperator.AnnotationOperatorDelegate_3 arg4, AnnotationOperator.AnnotationOperatorDelegate_4 arg5, AnnotationOperator.AnnotationOperatorDelegate_5 arg6, AnnotationOperator.AnnotationOperatorDelegate_6 arg7, AnnotationOperator.AnnotationOperatorDelegate_7 arg8, AnnotationOperator.AnnotationOperatorDelegate_8 arg9, AnnotationOperator.AnnotationOperatorDelegate_9 arg10, AnnotationOperator.AnnotationOperatorDelegate_10 arg11, AnnotationOperator.AnnotationOperatorDelegate_11 arg12, AnnotationOperator.AnnotationOperatorDelegate_12 arg13, AnnotationOperator.AnnotationOperatorDelegate_13 arg14, AnnotationOperator.AnnotationOperatorDelegate_14 arg15, AnnotationOperator.AnnotationOperatorDelegate_15 arg16, AnnotationOperator.AnnotationOperatorDelegate_16 arg17, AnnotationOperator.AnnotationOperatorDelegate_17 arg18, AnnotationOperator.AnnotationOperatorDelegate_18 arg19, AnnotationOperator.AnnotationOperatorDelegate_19 arg20, AnnotationOperator.AnnotationOperatorDelegate_20 arg21, AnnotationOperator.AnnotationOperatorDelegate_21 arg22, AnnotationOperator.AnnotationOperatorDelegate_22 arg23, AnnotationOperator.AnnotationOperatorDelegate_23 arg24, AnnotationOperator.AnnotationOperatorDelegate_24 arg25);

    /// <summary>
    /// Sends the shape as an ANSI string. The marshaler builds a temporary copy that is freed after
    /// the call, so native code cannot keep that pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_SetBackgroundShape")]
    public static extern void HPS_AnnotationOperator_SetBackgroundShape(HandleRef arg0, string in_shape);

    /// <summary>
    /// Takes no arguments, so every call returns the value for the annotation-operator class
    /// itself.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_nondirector_classid")]
    public static extern IntPtr HPS_AnnotationOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr rather than a HandleRef. Nothing keeps any managed owner of arg0 alive
    /// during this call, so the caller must keep the owner reachable itself.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_AnnotationOperator_rentalPtrGet")]
    public static extern IntPtr HPS_AnnotationOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The longest rectangle-operator constructor: mouse and modifier triggers by reference, then
    /// in_draw_faces, then the unnamed bool arg3.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_0")]
    public static extern IntPtr HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool in_draw_faces, bool arg3);

    /// <summary>
    /// Leaves out in_draw_faces and keeps both triggers and the trailing bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_1")]
    public static extern IntPtr HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_1(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// Keeps only the mouse trigger, still passed by address, together with the trailing bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_2")]
    public static extern IntPtr HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_2(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// Takes only the trailing bool. This is the fourth and shortest of the rectangle constructors.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_3")]
    public static extern IntPtr HPS_ConstructRectangleOperator_ConstructRectangleOperator_0_3(bool arg0);

    /// <summary>
    /// Builds a new rectangle operator from the native object behind in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ConstructRectangleOperator_1")]
    public static extern IntPtr HPS_ConstructRectangleOperator_ConstructRectangleOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// Delivers the name as a raw pointer through arg1. Converting that pointer into a managed
    /// value is left to the caller.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitGetName")]
    public static extern void HPS_ConstructRectangleOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler for rectangle construction. It passes state by handle and returns a
    /// four-byte-marshaled bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_ConstructRectangleOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler. Native code reads the state behind in_state while HandleRef keeps
    /// its wrapper alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_ConstructRectangleOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler. This operator exports Explicit versions of down, move and up for both
    /// mouse and touch input.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_ConstructRectangleOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler, with the same handle-and-bool shape as the mouse handlers.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_ConstructRectangleOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler. Its state object is read natively through the handle.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_ConstructRectangleOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler. It completes the touch sequence for rectangle construction.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_ConstructRectangleOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Receives the attached view. No detach counterpart is declared for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_ExplicitOnViewAttached")]
    public static extern void HPS_ConstructRectangleOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// Fills a Rectangle that the caller provides through out. The managed Rectangle layout has to
    /// match the native one field for field, or the values land in the wrong fields.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_GetInnerWindowRectangle")]
    public static extern void HPS_ConstructRectangleOperator_GetInnerWindowRectangle(HandleRef arg0, out Rectangle arg1);

    /// <summary>
    /// The plain name getter. It has the same out IntPtr shape as the Explicit one.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_GetName")]
    public static extern void HPS_ConstructRectangleOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Fills a second Rectangle, through a separate export from GetInnerWindowRectangle, with the
    /// same out-struct layout requirement.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_GetWindowRectangle")]
    public static extern void HPS_ConstructRectangleOperator_GetWindowRectangle(HandleRef arg0, out Rectangle arg1);

    /// <summary>
    /// Returns only a bool, marshaled from four native bytes, so it reports a yes-or-no state with
    /// no detail.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_IsRectangleValid")]
    public static extern bool HPS_ConstructRectangleOperator_IsRectangleValid(HandleRef arg0);

    /// <summary>
    /// The plain mouse-down export for the rectangle operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_OnMouseDown")]
    public static extern bool HPS_ConstructRectangleOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export. It is tied to the operator instance through arg0.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_OnMouseMove")]
    public static extern bool HPS_ConstructRectangleOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export. It returns bool just like its Explicit twin.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_OnMouseUp")]
    public static extern bool HPS_ConstructRectangleOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export, which passes the state by handle.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_OnTouchDown")]
    public static extern bool HPS_ConstructRectangleOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_OnTouchMove")]
    public static extern bool HPS_ConstructRectangleOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_OnTouchUp")]
    public static extern bool HPS_ConstructRectangleOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export. As with the Explicit set, no detach entry point is declared
    /// for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_OnViewAttached")]
    public static extern void HPS_ConstructRectangleOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// Registers one class-wide removal delegate with no operator instance involved. The caller
    /// must keep that delegate referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_RegisterCacheCallback")]
    public static extern void HPS_ConstructRectangleOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Takes twenty-five positional delegates for the rectangle operator. Their order must match
    /// the native side, and each delegate must outlive any native use of its function pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_RegisterCallbacks")]
    public static extern void HPS_ConstructRectangleOperator_RegisterCallbacks(HandleRef arg0, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_0 arg1, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_1 arg2, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_2 arg3, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_3 arg4, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_4 arg5, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_5 arg6, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_6 arg7, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_7 arg8, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_8 arg9, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_9 arg10, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_10 arg11, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_11 arg12, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_12 arg13, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_13 arg14, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_14 arg15, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_15 arg16, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_16 arg17, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_17 arg18, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_18 arg19, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_19 arg20, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_20 arg21, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_21 arg22, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_22 arg23, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_23 arg24, ConstructRectangleOperator.ConstructRectangleOperatorDelegate_24 arg25);

    /// <summary>
    /// Returns the class value for the rectangle operator and takes no inputs.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_nondirector_classid")]
    public static extern IntPtr HPS_ConstructRectangleOperator_nondirector_classid();

    /// <summary>
    /// Receives a plain IntPtr, so no wrapper is kept alive for the duration of the call.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ConstructRectangleOperator_rentalPtrGet")]
    public static extern IntPtr HPS_ConstructRectangleOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The full cutting-section constructor. Both triggers are passed by address, followed by the
    /// unnamed bool arg2.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_CuttingSectionOperator_0_0")]
    public static extern IntPtr HPS_CuttingSectionOperator_CuttingSectionOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// Leaves out the modifier trigger and keeps the mouse trigger and the trailing bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_CuttingSectionOperator_0_1")]
    public static extern IntPtr HPS_CuttingSectionOperator_CuttingSectionOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// Keeps only the trailing bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_CuttingSectionOperator_0_2")]
    public static extern IntPtr HPS_CuttingSectionOperator_CuttingSectionOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a cutting-section operator from an existing one reached through in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_CuttingSectionOperator_1")]
    public static extern IntPtr HPS_CuttingSectionOperator_CuttingSectionOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// Returns the name as an unmanaged address through an out parameter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitGetName")]
    public static extern void HPS_CuttingSectionOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler for the cutting-section operator. It returns a four-byte-marshaled
    /// bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_CuttingSectionOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler. HandleRef keeps the operator and the state wrappers alive during the
    /// call.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_CuttingSectionOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_CuttingSectionOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Unlike the input handlers, this one receives an event handle, in_event, rather than a state
    /// object, and it still returns bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnTimerTick")]
    public static extern bool HPS_CuttingSectionOperator_ExplicitOnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The touch-down handler, sharing the handle-and-bool shape.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_CuttingSectionOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_CuttingSectionOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_CuttingSectionOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Receives the attached view by handle and returns nothing.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnViewAttached")]
    public static extern void HPS_CuttingSectionOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// Receives the detached view by handle and returns nothing.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_ExplicitOnViewDetached")]
    public static extern void HPS_CuttingSectionOperator_ExplicitOnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Returns a float directly, with no out parameter or handle involved in the result.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetIndicatorScale")]
    public static extern float HPS_CuttingSectionOperator_GetIndicatorScale(HandleRef arg0);

    /// <summary>
    /// Returns a bool, marshaled from four bytes in which nonzero means true.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetIndicatorVisibility")]
    public static extern bool HPS_CuttingSectionOperator_GetIndicatorVisibility(HandleRef arg0);

    /// <summary>
    /// Another bool getter, also with no arguments beyond the operator handle.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetMouseOverHighlighting")]
    public static extern bool HPS_CuttingSectionOperator_GetMouseOverHighlighting(HandleRef arg0);

    /// <summary>
    /// The plain name getter. It writes an unmanaged pointer into arg1.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetName")]
    public static extern void HPS_CuttingSectionOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Returns a raw IntPtr that refers to native data. The caller must wrap it before use and
    /// decide what owns it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetPlaneHighlightOptions")]
    public static extern IntPtr HPS_CuttingSectionOperator_GetPlaneHighlightOptions(HandleRef arg0);

    /// <summary>
    /// Returns a native pointer in the same way as GetPlaneHighlightOptions.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetPlaneMaterial")]
    public static extern IntPtr HPS_CuttingSectionOperator_GetPlaneMaterial(HandleRef arg0);

    /// <summary>
    /// A bool getter whose value is marshaled from a four-byte native result.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetPlaneVisibility")]
    public static extern bool HPS_CuttingSectionOperator_GetPlaneVisibility(HandleRef arg0);

    /// <summary>
    /// Delivers its result through an out IntPtr rather than a return value, so the caller receives
    /// a raw address to convert.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetPlanes")]
    public static extern void HPS_CuttingSectionOperator_GetPlanes(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// A bool getter on the cutting-section operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_GetSectioning")]
    public static extern bool HPS_CuttingSectionOperator_GetSectioning(HandleRef arg0);

    /// <summary>
    /// The plain mouse-down export. Its signature matches ExplicitOnMouseDown.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnMouseDown")]
    public static extern bool HPS_CuttingSectionOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnMouseMove")]
    public static extern bool HPS_CuttingSectionOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnMouseUp")]
    public static extern bool HPS_CuttingSectionOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain timer export. Like its Explicit twin, it takes an event handle instead of input
    /// state.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnTimerTick")]
    public static extern bool HPS_CuttingSectionOperator_OnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnTouchDown")]
    public static extern bool HPS_CuttingSectionOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnTouchMove")]
    public static extern bool HPS_CuttingSectionOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnTouchUp")]
    public static extern bool HPS_CuttingSectionOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnViewAttached")]
    public static extern void HPS_CuttingSectionOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The plain view-detach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_OnViewDetached")]
    public static extern void HPS_CuttingSectionOperator_OnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Takes only the operator and returns void. It works purely by changing native state, so
    /// callers get no result to check.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_RecalculateModelBounding")]
    public static extern void HPS_CuttingSectionOperator_RecalculateModelBounding(HandleRef arg0);

    /// <summary>
    /// Registers one static removal delegate for the cutting-section class, with no instance
    /// argument.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_RegisterCacheCallback")]
    public static extern void HPS_CuttingSectionOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Binds twenty-five delegates to the cutting-section operator in positional order. Every
    /// delegate must stay referenced while native code may call it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_RegisterCallbacks")]
    public static extern void HPS_CuttingSectionOperator_RegisterCallbacks(HandleRef arg0, CuttingSectionOperator.CuttingSectionOperatorDelegate_0 arg1, CuttingSectionOperator.CuttingSectionOperatorDelegate_1 arg2, CuttingSectionOperator.CuttingSectionOperatorDelegate_2 arg3, CuttingSectionOperator.CuttingSectionOperatorDelegate_3 arg4, CuttingSectionOperator.CuttingSectionOperatorDelegate_4 arg5, CuttingSectionOperator.CuttingSectionOperatorDelegate_5 arg6, CuttingSectionOperator.CuttingSectionOperatorDelegate_6 arg7, CuttingSectionOperator.CuttingSectionOperatorDelegate_7 arg8, CuttingSectionOperator.CuttingSectionOperatorDelegate_8 arg9, CuttingSectionOperator.CuttingSectionOperatorDelegate_9 arg10, CuttingSectionOperator.CuttingSectionOperatorDelegate_10 arg11, CuttingSectionOperator.CuttingSectionOperatorDelegate_11 arg12, CuttingSectionOperator.CuttingSectionOperatorDelegate_12 arg13, CuttingSectionOperator.CuttingSectionOperatorDelegate_13 arg14, CuttingSectionOperator.CuttingSectionOperatorDelegate_14 arg15, CuttingSectionOperator.CuttingSectionOperatorDelegate_15 arg16, CuttingSectionOperator.CuttingSectionOperatorDelegate_16 arg17, CuttingSectionOperator.CuttingSectionOperatorDelegate_17 arg18, CuttingSectionOperator.CuttingSectionOperatorDelegate_18 arg19, CuttingSectionOperator.CuttingSectionOperatorDelegate_19 arg20, CuttingSectionOperator.CuttingSectionOperatorDelegate_20 arg21, CuttingSectionOperator.CuttingSectionOperatorDelegate_21 arg22, CuttingSectionOperator.CuttingSectionOperatorDelegate_22 arg23, CuttingSectionOperator.CuttingSectionOperatorDelegate_23 arg24, CuttingSectionOperator.CuttingSectionOperatorDelegate_24 arg25);

    /// <summary>
    /// Passes in_scale by value as a 32-bit float. It is the setter paired with GetIndicatorScale.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_SetIndicatorScale")]
    public static extern void HPS_CuttingSectionOperator_SetIndicatorScale(HandleRef arg0, float in_scale);

    /// <summary>
    /// The setter paired with GetIndicatorVisibility. Its bool argument is marshaled as four bytes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_SetIndicatorVisibility")]
    public static extern void HPS_CuttingSectionOperator_SetIndicatorVisibility(HandleRef arg0, bool in_use_indicator);

    /// <summary>
    /// The setter paired with GetMouseOverHighlighting.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_SetMouseOverHighlighting")]
    public static extern void HPS_CuttingSectionOperator_SetMouseOverHighlighting(HandleRef arg0, bool in_enable_mouse_over_highlighting);

    /// <summary>
    /// Sends highlight options by handle, so the native object behind in_highlight_options, not a
    /// managed copy, is what the call reads.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_SetPlaneHighlightOptions")]
    public static extern void HPS_CuttingSectionOperator_SetPlaneHighlightOptions(HandleRef arg0, HandleRef in_highlight_options);

    /// <summary>
    /// Sends the plane material by handle. It is the counterpart of GetPlaneMaterial.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_SetPlaneMaterial")]
    public static extern void HPS_CuttingSectionOperator_SetPlaneMaterial(HandleRef arg0, HandleRef in_plane_material);

    /// <summary>
    /// The setter paired with GetPlaneVisibility.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_SetPlaneVisibility")]
    public static extern void HPS_CuttingSectionOperator_SetPlaneVisibility(HandleRef arg0, bool in_visibility);

    /// <summary>
    /// The setter paired with GetSectioning.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_SetSectioning")]
    public static extern void HPS_CuttingSectionOperator_SetSectioning(HandleRef arg0, bool in_sectioning);

    /// <summary>
    /// The cutting-section class value. It takes no inputs.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_nondirector_classid")]
    public static extern IntPtr HPS_CuttingSectionOperator_nondirector_classid();

    /// <summary>
    /// The IntPtr variant with no keep-alive. The caller must keep the owning object reachable.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_CuttingSectionOperator_rentalPtrGet")]
    public static extern IntPtr HPS_CuttingSectionOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The fly operator's Explicit name getter, which returns an unmanaged pointer through arg1.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitGetName")]
    public static extern void HPS_FlyOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The key-down handler. This operator also exports a key-up handler, so it sees both edges of
    /// a key press.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnKeyDown")]
    public static extern bool HPS_FlyOperator_ExplicitOnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The key-up handler, with the same handle-and-bool shape as key-down.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnKeyUp")]
    public static extern bool HPS_FlyOperator_ExplicitOnKeyUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Takes only the operator handle and returns void. Unlike view attach, no object is passed in.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnModelAttached")]
    public static extern void HPS_FlyOperator_ExplicitOnModelAttached(HandleRef arg0);

    /// <summary>
    /// The mouse-down handler for flying.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_FlyOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler for flying.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_FlyOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler for flying.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_FlyOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-wheel handler, which receives the mouse state by handle.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnMouseWheel")]
    public static extern bool HPS_FlyOperator_ExplicitOnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The timer handler, which takes an event handle rather than input state.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnTimerTick")]
    public static extern bool HPS_FlyOperator_ExplicitOnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_FlyOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_FlyOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_FlyOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler for the fly operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnViewAttached")]
    public static extern void HPS_FlyOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The view-detach handler for the fly operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_ExplicitOnViewDetached")]
    public static extern void HPS_FlyOperator_ExplicitOnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// The full fly-operator constructor. Its triggers are passed by address, followed by the
    /// unnamed trailing bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_FlyOperator_0_0")]
    public static extern IntPtr HPS_FlyOperator_FlyOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// Leaves out the modifier trigger and keeps the mouse trigger by reference.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_FlyOperator_0_1")]
    public static extern IntPtr HPS_FlyOperator_FlyOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only fly constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_FlyOperator_0_2")]
    public static extern IntPtr HPS_FlyOperator_FlyOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a fly operator from the native object behind in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_FlyOperator_1")]
    public static extern IntPtr HPS_FlyOperator_FlyOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// Returns a float directly. It is read together with SetJoystickDeadZone, which is declared
    /// below.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_GetJoystickDeadZone")]
    public static extern float HPS_FlyOperator_GetJoystickDeadZone(HandleRef arg0);

    /// <summary>
    /// A float getter paired with SetKeyboardSensitivity.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_GetKeyboardSensitivity")]
    public static extern float HPS_FlyOperator_GetKeyboardSensitivity(HandleRef arg0);

    /// <summary>
    /// A float getter paired with SetLeftJoystickSensitivity.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_GetLeftJoystickSensitivity")]
    public static extern float HPS_FlyOperator_GetLeftJoystickSensitivity(HandleRef arg0);

    /// <summary>
    /// A float getter paired with SetMouseSensitivity.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_GetMouseSensitivity")]
    public static extern float HPS_FlyOperator_GetMouseSensitivity(HandleRef arg0);

    /// <summary>
    /// The plain name getter, which writes an unmanaged pointer into arg1.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_GetName")]
    public static extern void HPS_FlyOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// A float getter paired with SetRightJoystickSensitivity.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_GetRightJoystickSensitivity")]
    public static extern float HPS_FlyOperator_GetRightJoystickSensitivity(HandleRef arg0);

    /// <summary>
    /// A float getter with no matching setter declared. Its value can be read but not assigned
    /// through these declarations.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_GetSceneExtents")]
    public static extern float HPS_FlyOperator_GetSceneExtents(HandleRef arg0);

    /// <summary>
    /// Takes no value and returns void. The change it makes can be observed only through
    /// IsXAxisInverted.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_InvertXAxis")]
    public static extern void HPS_FlyOperator_InvertXAxis(HandleRef arg0);

    /// <summary>
    /// The Y-axis counterpart. Its state is read back through IsYAxisInverted.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_InvertYAxis")]
    public static extern void HPS_FlyOperator_InvertYAxis(HandleRef arg0);

    /// <summary>
    /// Reports the X-axis state as a bool marshaled from four bytes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_IsXAxisInverted")]
    public static extern bool HPS_FlyOperator_IsXAxisInverted(HandleRef arg0);

    /// <summary>
    /// Reports the Y-axis state as a bool marshaled from four bytes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_IsYAxisInverted")]
    public static extern bool HPS_FlyOperator_IsYAxisInverted(HandleRef arg0);

    /// <summary>
    /// The plain key-down export for flying.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnKeyDown")]
    public static extern bool HPS_FlyOperator_OnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain key-up export for flying.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnKeyUp")]
    public static extern bool HPS_FlyOperator_OnKeyUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain model-attach export. Like the Explicit version, it passes only the operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnModelAttached")]
    public static extern void HPS_FlyOperator_OnModelAttached(HandleRef arg0);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnMouseDown")]
    public static extern bool HPS_FlyOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnMouseMove")]
    public static extern bool HPS_FlyOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnMouseUp")]
    public static extern bool HPS_FlyOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-wheel export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnMouseWheel")]
    public static extern bool HPS_FlyOperator_OnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain timer export, which takes an event handle.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnTimerTick")]
    public static extern bool HPS_FlyOperator_OnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnTouchDown")]
    public static extern bool HPS_FlyOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnTouchMove")]
    public static extern bool HPS_FlyOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnTouchUp")]
    public static extern bool HPS_FlyOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnViewAttached")]
    public static extern void HPS_FlyOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The plain view-detach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_OnViewDetached")]
    public static extern void HPS_FlyOperator_OnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Registers the fly operator's single class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_RegisterCacheCallback")]
    public static extern void HPS_FlyOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Installs twenty-five delegates on the fly operator in positional order. The caller keeps
    /// each one referenced for as long as native code may invoke it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_RegisterCallbacks")]
    public static extern void HPS_FlyOperator_RegisterCallbacks(HandleRef arg0, FlyOperator.FlyOperatorDelegate_0 arg1, FlyOperator.FlyOperatorDelegate_1 arg2, FlyOperator.FlyOperatorDelegate_2 arg3, FlyOperator.FlyOperatorDelegate_3 arg4, FlyOperator.FlyOperatorDelegate_4 arg5, FlyOperator.FlyOperatorDelegate_5 arg6, FlyOperator.FlyOperatorDelegate_6 arg7, FlyOperator.FlyOperatorDelegate_7 arg8, FlyOperator.FlyOperatorDelegate_8 arg9, FlyOperator.FlyOperatorDelegate_9 arg10, FlyOperator.FlyOperatorDelegate_10 arg11, FlyOperator.FlyOperatorDelegate_11 arg12, FlyOperator.FlyOperatorDelegate_12 arg13, FlyOperator.FlyOperatorDelegate_13 arg14, FlyOperator.FlyOperatorDelegate_14 arg15, FlyOperator.FlyOperatorDelegate_15 arg16, FlyOperator.FlyOperatorDelegate_16 arg17, FlyOperator.FlyOperatorDelegate_17 arg18, FlyOperator.FlyOperatorDelegate_18 arg19, FlyOperator.FlyOperatorDelegate_19 arg20, FlyOperator.FlyOperatorDelegate_20 arg21, FlyOperator.FlyOperatorDelegate_21 arg22, FlyOperator.FlyOperatorDelegate_22 arg23, FlyOperator.FlyOperatorDelegate_23 arg24, FlyOperator.FlyOperatorDelegate_24 arg25);

    /// <summary>
    /// Passes in_dead_zone as a 32-bit float. Reading it back goes through GetJoystickDeadZone.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_SetJoystickDeadZone")]
    public static extern void HPS_FlyOperator_SetJoystickDeadZone(HandleRef arg0, float in_dead_zone);

    /// <summary>
    /// The setter for the keyboard sensitivity float.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_SetKeyboardSensitivity")]
    public static extern void HPS_FlyOperator_SetKeyboardSensitivity(HandleRef arg0, float in_keyboard_sensitivity);

    /// <summary>
    /// The setter for the left joystick sensitivity float.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_SetLeftJoystickSensitivity")]
    public static extern void HPS_FlyOperator_SetLeftJoystickSensitivity(HandleRef arg0, float in_left_joystick_sensitivity);

    /// <summary>
    /// The setter for the mouse sensitivity float.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_SetMouseSensitivity")]
    public static extern void HPS_FlyOperator_SetMouseSensitivity(HandleRef arg0, float in_mouse_sensitivity);

    /// <summary>
    /// The setter for the right joystick sensitivity float.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_SetRightJoystickSensitivity")]
    public static extern void HPS_FlyOperator_SetRightJoystickSensitivity(HandleRef arg0, float in_right_joystick_sensitivity);

    /// <summary>
    /// The fly-operator class value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_nondirector_classid")]
    public static extern IntPtr HPS_FlyOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare pointer with no HandleRef. The caller must keep any owner alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_FlyOperator_rentalPtrGet")]
    public static extern IntPtr HPS_FlyOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// Passes in_handle_type as the enum's underlying integer, so the managed HandleType values
    /// must use the same numbering as the native enum.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_AddHandles")]
    public static extern void HPS_HandlesOperator_AddHandles(HandleRef arg0, HandlesOperator.HandleType in_handle_type);

    /// <summary>
    /// Takes only the operator and returns void. No handle type is given, unlike AddHandles and
    /// RemoveHandles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_DismissHandles")]
    public static extern void HPS_HandlesOperator_DismissHandles(HandleRef arg0);

    /// <summary>
    /// The handles operator's Explicit name getter, which returns an unmanaged pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitGetName")]
    public static extern void HPS_HandlesOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler for handles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_HandlesOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler for handles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_HandlesOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler for handles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_HandlesOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler for handles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_HandlesOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler for handles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_HandlesOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler for handles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_HandlesOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnViewAttached")]
    public static extern void HPS_HandlesOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The view-detach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_ExplicitOnViewDetached")]
    public static extern void HPS_HandlesOperator_ExplicitOnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Copies a geometry-transformed event into a new native object and returns its raw pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_Clone")]
    public static extern IntPtr HPS_HandlesOperator_GeometryTransformedEvent_Clone(HandleRef arg0);

    /// <summary>
    /// Has the same shape as Clone on this event but is a separate export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_ExplicitClone")]
    public static extern IntPtr HPS_HandlesOperator_GeometryTransformedEvent_ExplicitClone(HandleRef arg0);

    /// <summary>
    /// Creates the event with no arguments. The returned pointer is unowned until a wrapper takes
    /// it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_0")]
    public static extern IntPtr HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_0();

    /// <summary>
    /// Builds the event from three handles: view, segment key and transform. HandleRef keeps all
    /// three wrappers alive during the call.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_1")]
    public static extern IntPtr HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_1(HandleRef in_view, HandleRef in_segment_key, HandleRef in_transform);

    /// <summary>
    /// Builds the event from another event reached through in_event.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_2")]
    public static extern IntPtr HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_2(HandleRef in_event);

    /// <summary>
    /// Builds the event from in_that, using a separate export with the same shape as the in_event
    /// variant.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_3")]
    public static extern IntPtr HPS_HandlesOperator_GeometryTransformedEvent_GeometryTransformedEvent_3(HandleRef in_that);

    /// <summary>
    /// Takes a destructor delegate plus three event delegates. As with every delegate passed here,
    /// each must stay referenced while native code holds its pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_RegisterCallbacks")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_RegisterCallbacks(HandleRef arg0, Event.DtorDelegate arg1, HandlesOperator.GeometryTransformedEvent.GeometryTransformedEventDelegate_0 arg2, HandlesOperator.GeometryTransformedEvent.GeometryTransformedEventDelegate_1 arg3, HandlesOperator.GeometryTransformedEvent.GeometryTransformedEventDelegate_2 arg4);

    /// <summary>
    /// Releases the native geometry-transformed event. The handle must not be passed to any entry
    /// point afterwards.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_delete")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_delete(HandleRef arg0);

    /// <summary>
    /// The class value for this event type.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_nondirector_classid")]
    public static extern IntPtr HPS_HandlesOperator_GeometryTransformedEvent_nondirector_classid();

    /// <summary>
    /// A void getter. The segment key is written into the object behind arg1, which must already
    /// exist.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_segment_key_get")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_segment_key_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Sets the segment key field from the handle in_value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_segment_key_set")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_segment_key_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// A void getter. The transform reaches the caller only through arg1's native object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_transform_get")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_transform_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Sets the transform field from the native object behind in_value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_transform_set")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_transform_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// A void getter for the view, which writes into arg1's native object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_view_get")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_view_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Sets the view field from in_value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GeometryTransformedEvent_view_set")]
    public static extern void HPS_HandlesOperator_GeometryTransformedEvent_view_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// Returns the associated model as a raw pointer that the caller must wrap.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetCADModel")]
    public static extern IntPtr HPS_HandlesOperator_GetCADModel(HandleRef arg0);

    /// <summary>
    /// Returns three values at once through out parameters. The last of them is a 64-bit unsigned
    /// integer, matching the ulong taken by SetHandlesAppearance_0.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetHandlesAppearance")]
    public static extern void HPS_HandlesOperator_GetHandlesAppearance(HandleRef arg0, out float out_length, out float out_radius, out ulong out_handles_points);

    /// <summary>
    /// Delivers its result as an out IntPtr. The raw address has to be unpacked by the caller.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetHandlesColors")]
    public static extern void HPS_HandlesOperator_GetHandlesColors(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Fills a caller-side RGBAColor. Its managed layout must match the native color struct
    /// exactly.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetHighlightColor")]
    public static extern void HPS_HandlesOperator_GetHighlightColor(HandleRef arg0, out RGBAColor arg1);

    /// <summary>
    /// The plain name getter for the handles operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetName")]
    public static extern void HPS_HandlesOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Reads three floats through out parameters. They line up one-to-one with the parameters of
    /// SetPlaneTranslationAppearance_0.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetPlaneTranslationAppearance")]
    public static extern void HPS_HandlesOperator_GetPlaneTranslationAppearance(HandleRef arg0, out float out_plane_offset, out float out_plane_length, out float out_center_radius);

    /// <summary>
    /// Reads three floats through out parameters, matching the parameters of
    /// SetRotationHandleAppearance_0.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetRotationHandleAppearance")]
    public static extern void HPS_HandlesOperator_GetRotationHandleAppearance(HandleRef arg0, out float out_offset, out float out_angle, out float out_tip_size);

    /// <summary>
    /// A bool getter paired with SetTrailingGeometry.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_GetTrailingGeometry")]
    public static extern bool HPS_HandlesOperator_GetTrailingGeometry(HandleRef arg0);

    /// <summary>
    /// The full handles constructor, with both triggers passed by address and the unnamed trailing
    /// bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_HandlesOperator_0_0")]
    public static extern IntPtr HPS_HandlesOperator_HandlesOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_HandlesOperator_0_1")]
    public static extern IntPtr HPS_HandlesOperator_HandlesOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only handles constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_HandlesOperator_0_2")]
    public static extern IntPtr HPS_HandlesOperator_HandlesOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a handles operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_HandlesOperator_1")]
    public static extern IntPtr HPS_HandlesOperator_HandlesOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The plain mouse-down export for handles.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnMouseDown")]
    public static extern bool HPS_HandlesOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnMouseMove")]
    public static extern bool HPS_HandlesOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnMouseUp")]
    public static extern bool HPS_HandlesOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnTouchDown")]
    public static extern bool HPS_HandlesOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnTouchMove")]
    public static extern bool HPS_HandlesOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnTouchUp")]
    public static extern bool HPS_HandlesOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnViewAttached")]
    public static extern void HPS_HandlesOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The plain view-detach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_OnViewDetached")]
    public static extern void HPS_HandlesOperator_OnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// The handles operator's class-wide removal delegate registration.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_RegisterCacheCallback")]
    public static extern void HPS_HandlesOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five positional delegates for the handles operator. Each must stay alive as long as
    /// native code may call it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_RegisterCallbacks")]
    public static extern void HPS_HandlesOperator_RegisterCallbacks(HandleRef arg0, HandlesOperator.HandlesOperatorDelegate_0 arg1, HandlesOperator.HandlesOperatorDelegate_1 arg2, HandlesOperator.HandlesOperatorDelegate_2 arg3, HandlesOperator.HandlesOperatorDelegate_3 arg4, HandlesOperator.HandlesOperatorDelegate_4 arg5, HandlesOperator.HandlesOperatorDelegate_5 arg6, HandlesOperator.HandlesOperatorDelegate_6 arg7, HandlesOperator.HandlesOperatorDelegate_7 arg8, HandlesOperator.HandlesOperatorDelegate_8 arg9, HandlesOperator.HandlesOperatorDelegate_9 arg10, HandlesOperator.HandlesOperatorDelegate_10 arg11, HandlesOperator.HandlesOperatorDelegate_11 arg12, HandlesOperator.HandlesOperatorDelegate_12 arg13, HandlesOperator.HandlesOperatorDelegate_13 arg14, HandlesOperator.HandlesOperatorDelegate_14 arg15, HandlesOperator.HandlesOperatorDelegate_15 arg16, HandlesOperator.HandlesOperatorDelegate_16 arg17, HandlesOperator.HandlesOperatorDelegate_17 arg18, HandlesOperator.HandlesOperatorDelegate_18 arg19, HandlesOperator.HandlesOperatorDelegate_19 arg20, HandlesOperator.HandlesOperatorDelegate_20 arg21, HandlesOperator.HandlesOperatorDelegate_21 arg22, HandlesOperator.HandlesOperatorDelegate_22 arg23, HandlesOperator.HandlesOperatorDelegate_23 arg24, HandlesOperator.HandlesOperatorDelegate_24 arg25);

    /// <summary>
    /// The inverse of AddHandles. Its enum argument is passed as an integer, so the managed and
    /// native numbering must agree.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_RemoveHandles")]
    public static extern void HPS_HandlesOperator_RemoveHandles(HandleRef arg0, HandlesOperator.HandleType in_handle_type);

    /// <summary>
    /// Attaches the model behind in_cad_model by handle. It is the counterpart of GetCADModel.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetCADModel")]
    public static extern void HPS_HandlesOperator_SetCADModel(HandleRef arg0, HandleRef in_cad_model);

    /// <summary>
    /// The longest appearance setter: length, radius, and a 64-bit unsigned point count.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetHandlesAppearance_0")]
    public static extern void HPS_HandlesOperator_SetHandlesAppearance_0(HandleRef arg0, float in_length, float in_radius, ulong in_handles_points);

    /// <summary>
    /// Leaves out the point count and keeps length and radius.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetHandlesAppearance_1")]
    public static extern void HPS_HandlesOperator_SetHandlesAppearance_1(HandleRef arg0, float in_length, float in_radius);

    /// <summary>
    /// Takes only the length.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetHandlesAppearance_2")]
    public static extern void HPS_HandlesOperator_SetHandlesAppearance_2(HandleRef arg0, float in_length);

    /// <summary>
    /// Takes no values at all. Whatever settings it leaves in place are decided natively.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetHandlesAppearance_3")]
    public static extern void HPS_HandlesOperator_SetHandlesAppearance_3(HandleRef arg0);

    /// <summary>
    /// Arrays cross as a pointer to their first element, so native code learns how many IntPtr
    /// entries there are only from the int that follows. The two arguments must agree with each
    /// other.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetHandlesColors")]
    public static extern void HPS_HandlesOperator_SetHandlesColors(HandleRef arg0, IntPtr[] arg1, int arg2);

    /// <summary>
    /// Passes the color by reference, which hands native code the address of the caller's
    /// RGBAColor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetHighlightColor")]
    public static extern void HPS_HandlesOperator_SetHighlightColor(HandleRef arg0, ref RGBAColor in_highlight_color);

    /// <summary>
    /// The full plane-translation setter: offset, length and center radius.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetPlaneTranslationAppearance_0")]
    public static extern void HPS_HandlesOperator_SetPlaneTranslationAppearance_0(HandleRef arg0, float in_plane_offset, float in_plane_length, float in_center_radius);

    /// <summary>
    /// Leaves out the center radius.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetPlaneTranslationAppearance_1")]
    public static extern void HPS_HandlesOperator_SetPlaneTranslationAppearance_1(HandleRef arg0, float in_plane_offset, float in_plane_length);

    /// <summary>
    /// Keeps only the plane offset.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetPlaneTranslationAppearance_2")]
    public static extern void HPS_HandlesOperator_SetPlaneTranslationAppearance_2(HandleRef arg0, float in_plane_offset);

    /// <summary>
    /// The variant that takes no values.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetPlaneTranslationAppearance_3")]
    public static extern void HPS_HandlesOperator_SetPlaneTranslationAppearance_3(HandleRef arg0);

    /// <summary>
    /// The full rotation-handle setter: offset, angle and tip size.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetRotationHandleAppearance_0")]
    public static extern void HPS_HandlesOperator_SetRotationHandleAppearance_0(HandleRef arg0, float in_offset, float in_angle, float in_tip_size);

    /// <summary>
    /// Leaves out the tip size.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetRotationHandleAppearance_1")]
    public static extern void HPS_HandlesOperator_SetRotationHandleAppearance_1(HandleRef arg0, float in_offset, float in_angle);

    /// <summary>
    /// Keeps only the offset.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetRotationHandleAppearance_2")]
    public static extern void HPS_HandlesOperator_SetRotationHandleAppearance_2(HandleRef arg0, float in_offset);

    /// <summary>
    /// The variant that takes no values.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetRotationHandleAppearance_3")]
    public static extern void HPS_HandlesOperator_SetRotationHandleAppearance_3(HandleRef arg0);

    /// <summary>
    /// Sets the state that GetTrailingGeometry reports. Its bool is marshaled as four bytes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_SetTrailingGeometry")]
    public static extern void HPS_HandlesOperator_SetTrailingGeometry(HandleRef arg0, bool in_state);

    /// <summary>
    /// The handles-operator class value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_nondirector_classid")]
    public static extern IntPtr HPS_HandlesOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr, so the caller keeps the owner alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HandlesOperator_rentalPtrGet")]
    public static extern IntPtr HPS_HandlesOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The highlight-area operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_ExplicitGetName")]
    public static extern void HPS_HighlightAreaOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Handles mouse release. This operator exports no mouse-down or mouse-move entry points.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_HighlightAreaOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Handles touch release. It is the only touch handler declared for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_HighlightAreaOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler for the highlight-area operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_ExplicitOnViewAttached")]
    public static extern void HPS_HighlightAreaOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// Returns the highlight options as a raw native pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_GetHighlightOptions")]
    public static extern IntPtr HPS_HighlightAreaOperator_GetHighlightOptions(HandleRef arg0);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_GetName")]
    public static extern void HPS_HighlightAreaOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_HighlightAreaOperator_0_0")]
    public static extern IntPtr HPS_HighlightAreaOperator_HighlightAreaOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_HighlightAreaOperator_0_1")]
    public static extern IntPtr HPS_HighlightAreaOperator_HighlightAreaOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_HighlightAreaOperator_0_2")]
    public static extern IntPtr HPS_HighlightAreaOperator_HighlightAreaOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_HighlightAreaOperator_1")]
    public static extern IntPtr HPS_HighlightAreaOperator_HighlightAreaOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_OnMouseUp")]
    public static extern bool HPS_HighlightAreaOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_OnTouchUp")]
    public static extern bool HPS_HighlightAreaOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_OnViewAttached")]
    public static extern void HPS_HighlightAreaOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// Registers the class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_RegisterCacheCallback")]
    public static extern void HPS_HighlightAreaOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the highlight-area operator. The caller must keep every
    /// one of them referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_RegisterCallbacks")]
    public static extern void HPS_HighlightAreaOperator_RegisterCallbacks(HandleRef arg0, HighlightAreaOperator.HighlightAreaOperatorDelegate_0 arg1, HighlightAreaOperator.HighlightAreaOperatorDelegate_1 arg2, HighlightAreaOperator.HighlightAreaOperatorDelegate_2 arg3, HighlightAreaOperator.HighlightAreaOperatorDelegate_3 arg4, HighlightAreaOperator.HighlightAreaOperatorDelegate_4 arg5, HighlightAreaOperator.HighlightAreaOperatorDelegate_5 arg6, HighlightAreaOperator.HighlightAreaOperatorDelegate_6 arg7, HighlightAreaOperator.HighlightAreaOperatorDelegate_7 arg8, HighlightAreaOperator.HighlightAreaOperatorDelegate_8 arg9, HighlightAreaOperator.HighlightAreaOperatorDelegate_9 arg10, HighlightAreaOperator.HighlightAreaOperatorDelegate_10 arg11, HighlightAreaOperator.HighlightAreaOperatorDelegate_11 arg12, HighlightAreaOperator.HighlightAreaOperatorDelegate_12 arg13, HighlightAreaOperator.HighlightAreaOperatorDelegate_13 arg14, HighlightAreaOperator.HighlightAreaOperatorDelegate_14 arg15, HighlightAreaOperator.HighlightAreaOperatorDelegate_15 arg16, HighlightAreaOperator.HighlightAreaOperatorDelegate_16 arg17, HighlightAreaOperator.HighlightAreaOperatorDelegate_17 arg18, HighlightAreaOperator.HighlightAreaOperatorDelegate_18 arg19, HighlightAreaOperator.HighlightAreaOperatorDelegate_19 arg20, HighlightAreaOperator.HighlightAreaOperatorDelegate_20 arg21, HighlightAreaOperator.HighlightAreaOperatorDelegate_21 arg22, HighlightAreaOperator.HighlightAreaOperatorDelegate_22 arg23, HighlightAreaOperator.HighlightAreaOperatorDelegate_23 arg24, HighlightAreaOperator.HighlightAreaOperatorDelegate_24 arg25);

    /// <summary>
    /// Sends options by handle. It is the counterpart of GetHighlightOptions.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_SetHighlightOptions")]
    public static extern void HPS_HighlightAreaOperator_SetHighlightOptions(HandleRef arg0, HandleRef in_options);

    /// <summary>
    /// The class value for the highlight-area operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_nondirector_classid")]
    public static extern IntPtr HPS_HighlightAreaOperator_nondirector_classid();

    /// <summary>
    /// Uses an IntPtr argument with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightAreaOperator_rentalPtrGet")]
    public static extern IntPtr HPS_HighlightAreaOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The highlight operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_ExplicitGetName")]
    public static extern void HPS_HighlightOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Handles mouse press only; no move or release handler is declared for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_HighlightOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Handles touch press only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_HighlightOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Returns highlight options as an unowned raw pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_GetHighlightOptions")]
    public static extern IntPtr HPS_HighlightOperator_GetHighlightOptions(HandleRef arg0);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_GetName")]
    public static extern void HPS_HighlightOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_HighlightOperator_0_0")]
    public static extern IntPtr HPS_HighlightOperator_HighlightOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_HighlightOperator_0_1")]
    public static extern IntPtr HPS_HighlightOperator_HighlightOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_HighlightOperator_0_2")]
    public static extern IntPtr HPS_HighlightOperator_HighlightOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_HighlightOperator_1")]
    public static extern IntPtr HPS_HighlightOperator_HighlightOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_OnMouseDown")]
    public static extern bool HPS_HighlightOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_OnTouchDown")]
    public static extern bool HPS_HighlightOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Registers the class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_RegisterCacheCallback")]
    public static extern void HPS_HighlightOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the highlight operator. Each must stay alive for native
    /// callbacks.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_RegisterCallbacks")]
    public static extern void HPS_HighlightOperator_RegisterCallbacks(HandleRef arg0, HighlightOperator.HighlightOperatorDelegate_0 arg1, HighlightOperator.HighlightOperatorDelegate_1 arg2, HighlightOperator.HighlightOperatorDelegate_2 arg3, HighlightOperator.HighlightOperatorDelegate_3 arg4, HighlightOperator.HighlightOperatorDelegate_4 arg5, HighlightOperator.HighlightOperatorDelegate_5 arg6, HighlightOperator.HighlightOperatorDelegate_6 arg7, HighlightOperator.HighlightOperatorDelegate_7 arg8, HighlightOperator.HighlightOperatorDelegate_8 arg9, HighlightOperator.HighlightOperatorDelegate_9 arg10, HighlightOperator.HighlightOperatorDelegate_10 arg11, HighlightOperator.HighlightOperatorDelegate_11 arg12, HighlightOperator.HighlightOperatorDelegate_12 arg13, HighlightOperator.HighlightOperatorDelegate_13 arg14, HighlightOperator.HighlightOperatorDelegate_14 arg15, HighlightOperator.HighlightOperatorDelegate_15 arg16, HighlightOperator.HighlightOperatorDelegate_16 arg17, HighlightOperator.HighlightOperatorDelegate_17 arg18, HighlightOperator.HighlightOperatorDelegate_18 arg19, HighlightOperator.HighlightOperatorDelegate_19 arg20, HighlightOperator.HighlightOperatorDelegate_20 arg21, HighlightOperator.HighlightOperatorDelegate_21 arg22, HighlightOperator.HighlightOperatorDelegate_22 arg23, HighlightOperator.HighlightOperatorDelegate_23 arg24, HighlightOperator.HighlightOperatorDelegate_24 arg25);

    /// <summary>
    /// Sets highlight options from the native object behind in_options.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_SetHighlightOptions")]
    public static extern void HPS_HighlightOperator_SetHighlightOptions(HandleRef arg0, HandleRef in_options);

    /// <summary>
    /// The class value for the highlight operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_nondirector_classid")]
    public static extern IntPtr HPS_HighlightOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare pointer, so nothing is kept alive for the caller.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_HighlightOperator_rentalPtrGet")]
    public static extern IntPtr HPS_HighlightOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// Returns void and takes only the operator. Its effect shows up only in native state.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_DeleteMarkups")]
    public static extern void HPS_MarkupOperator_DeleteMarkups(HandleRef arg0);

    /// <summary>
    /// The markup operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitGetName")]
    public static extern void HPS_MarkupOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The key-down handler for markup.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnKeyDown")]
    public static extern bool HPS_MarkupOperator_ExplicitOnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-down handler for markup.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_MarkupOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler for markup.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_MarkupOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler for markup.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_MarkupOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Text input for markup. in_text is copied to a temporary ANSI buffer that is freed after the
    /// call.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnTextInput")]
    public static extern bool HPS_MarkupOperator_ExplicitOnTextInput(HandleRef arg0, string in_text);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_MarkupOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_MarkupOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_MarkupOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnViewAttached")]
    public static extern void HPS_MarkupOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The view-detach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_ExplicitOnViewDetached")]
    public static extern void HPS_MarkupOperator_ExplicitOnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Fills an RGBColor, which has no alpha, unlike the RGBAColor used by the handles operator.
    /// The struct layout must match the native one.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_GetColor")]
    public static extern void HPS_MarkupOperator_GetColor(HandleRef arg0, out RGBColor arg1);

    /// <summary>
    /// Returns line attributes as a raw native pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_GetLineAttributes")]
    public static extern IntPtr HPS_MarkupOperator_GetLineAttributes(HandleRef arg0);

    /// <summary>
    /// Returns an enum straight from native code. Any integer the native side produces becomes a
    /// MarkupType, whether or not it is a named member.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_GetMarkupType")]
    public static extern MarkupOperator.MarkupType HPS_MarkupOperator_GetMarkupType(HandleRef arg0);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_GetName")]
    public static extern void HPS_MarkupOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Returns a segment key as a raw pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_GetSegmentKey")]
    public static extern IntPtr HPS_MarkupOperator_GetSegmentKey(HandleRef arg0);

    /// <summary>
    /// Returns text attributes as a raw native pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_GetTextAttributes")]
    public static extern IntPtr HPS_MarkupOperator_GetTextAttributes(HandleRef arg0);

    /// <summary>
    /// Returns a bool marshaled from four bytes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_IsMarkupActive")]
    public static extern bool HPS_MarkupOperator_IsMarkupActive(HandleRef arg0);

    /// <summary>
    /// Copies a markup-inserted event and returns the new native pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_Clone")]
    public static extern IntPtr HPS_MarkupOperator_MarkupInsertedEvent_Clone(HandleRef arg0);

    /// <summary>
    /// A separate export with the same shape as Clone.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_ExplicitClone")]
    public static extern IntPtr HPS_MarkupOperator_MarkupInsertedEvent_ExplicitClone(HandleRef arg0);

    /// <summary>
    /// Creates the event with no arguments.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_0")]
    public static extern IntPtr HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_0();

    /// <summary>
    /// Builds the event from a markup key and a view, both kept alive by HandleRef.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_1")]
    public static extern IntPtr HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_1(HandleRef in_markup_key, HandleRef in_view);

    /// <summary>
    /// Builds the event from another event.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_2")]
    public static extern IntPtr HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_2(HandleRef in_event);

    /// <summary>
    /// Builds the event from in_that through a separate export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_3")]
    public static extern IntPtr HPS_MarkupOperator_MarkupInsertedEvent_MarkupInsertedEvent_3(HandleRef in_that);

    /// <summary>
    /// Destructor delegate plus three event delegates. Each must remain referenced while native
    /// code may call it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_RegisterCallbacks")]
    public static extern void HPS_MarkupOperator_MarkupInsertedEvent_RegisterCallbacks(HandleRef arg0, Event.DtorDelegate arg1, MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_0 arg2, MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_1 arg3, MarkupOperator.MarkupInsertedEvent.MarkupInsertedEventDelegate_2 arg4);

    /// <summary>
    /// Releases the native markup event. The handle is unusable afterwards.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_delete")]
    public static extern void HPS_MarkupOperator_MarkupInsertedEvent_delete(HandleRef arg0);

    /// <summary>
    /// A void getter that writes the markup key into arg1's object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_markup_key_get")]
    public static extern void HPS_MarkupOperator_MarkupInsertedEvent_markup_key_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Sets the markup key from in_value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_markup_key_set")]
    public static extern void HPS_MarkupOperator_MarkupInsertedEvent_markup_key_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// The class value for markup-inserted events.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_nondirector_classid")]
    public static extern IntPtr HPS_MarkupOperator_MarkupInsertedEvent_nondirector_classid();

    /// <summary>
    /// A void getter that writes the view into arg1's object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_view_get")]
    public static extern void HPS_MarkupOperator_MarkupInsertedEvent_view_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Sets the view from in_value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupInsertedEvent_view_set")]
    public static extern void HPS_MarkupOperator_MarkupInsertedEvent_view_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// The full markup constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupOperator_0_0")]
    public static extern IntPtr HPS_MarkupOperator_MarkupOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupOperator_0_1")]
    public static extern IntPtr HPS_MarkupOperator_MarkupOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupOperator_0_2")]
    public static extern IntPtr HPS_MarkupOperator_MarkupOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a markup operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_MarkupOperator_1")]
    public static extern IntPtr HPS_MarkupOperator_MarkupOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The plain key-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnKeyDown")]
    public static extern bool HPS_MarkupOperator_OnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnMouseDown")]
    public static extern bool HPS_MarkupOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnMouseMove")]
    public static extern bool HPS_MarkupOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnMouseUp")]
    public static extern bool HPS_MarkupOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain text-input export, with the same ANSI marshaling of in_text.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnTextInput")]
    public static extern bool HPS_MarkupOperator_OnTextInput(HandleRef arg0, string in_text);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnTouchDown")]
    public static extern bool HPS_MarkupOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnTouchMove")]
    public static extern bool HPS_MarkupOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnTouchUp")]
    public static extern bool HPS_MarkupOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnViewAttached")]
    public static extern void HPS_MarkupOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The plain view-detach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_OnViewDetached")]
    public static extern void HPS_MarkupOperator_OnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// The class-wide removal delegate for markup.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_RegisterCacheCallback")]
    public static extern void HPS_MarkupOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the markup operator. The caller keeps each one alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_RegisterCallbacks")]
    public static extern void HPS_MarkupOperator_RegisterCallbacks(HandleRef arg0, MarkupOperator.MarkupOperatorDelegate_0 arg1, MarkupOperator.MarkupOperatorDelegate_1 arg2, MarkupOperator.MarkupOperatorDelegate_2 arg3, MarkupOperator.MarkupOperatorDelegate_3 arg4, MarkupOperator.MarkupOperatorDelegate_4 arg5, MarkupOperator.MarkupOperatorDelegate_5 arg6, MarkupOperator.MarkupOperatorDelegate_6 arg7, MarkupOperator.MarkupOperatorDelegate_7 arg8, MarkupOperator.MarkupOperatorDelegate_8 arg9, MarkupOperator.MarkupOperatorDelegate_9 arg10, MarkupOperator.MarkupOperatorDelegate_10 arg11, MarkupOperator.MarkupOperatorDelegate_11 arg12, MarkupOperator.MarkupOperatorDelegate_12 arg13, MarkupOperator.MarkupOperatorDelegate_13 arg14, MarkupOperator.MarkupOperatorDelegate_14 arg15, MarkupOperator.MarkupOperatorDelegate_15 arg16, MarkupOperator.MarkupOperatorDelegate_16 arg17, MarkupOperator.MarkupOperatorDelegate_17 arg18, MarkupOperator.MarkupOperatorDelegate_18 arg19, MarkupOperator.MarkupOperatorDelegate_19 arg20, MarkupOperator.MarkupOperatorDelegate_20 arg21, MarkupOperator.MarkupOperatorDelegate_21 arg22, MarkupOperator.MarkupOperatorDelegate_22 arg23, MarkupOperator.MarkupOperatorDelegate_23 arg24, MarkupOperator.MarkupOperatorDelegate_24 arg25);

    /// <summary>
    /// Passes the color by reference, so native code receives the address of the caller's RGBColor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_SetColor")]
    public static extern void HPS_MarkupOperator_SetColor(HandleRef arg0, ref RGBColor in_color);

    /// <summary>
    /// Sets line attributes from a native object. It is the counterpart of GetLineAttributes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_SetLineAttribute")]
    public static extern void HPS_MarkupOperator_SetLineAttribute(HandleRef arg0, HandleRef in_line_attributes);

    /// <summary>
    /// Passes the enum as its underlying integer, so the managed and native numbering must match.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_SetMarkupType")]
    public static extern void HPS_MarkupOperator_SetMarkupType(HandleRef arg0, MarkupOperator.MarkupType in_markup_type);

    /// <summary>
    /// Sets text attributes from a native object. It is the counterpart of GetTextAttributes.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_SetTextAttribute")]
    public static extern void HPS_MarkupOperator_SetTextAttribute(HandleRef arg0, HandleRef in_text_attributes);

    /// <summary>
    /// The class value for the markup operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_nondirector_classid")]
    public static extern IntPtr HPS_MarkupOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MarkupOperator_rentalPtrGet")]
    public static extern IntPtr HPS_MarkupOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// Takes only the operator and returns void. It reports nothing back.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_DeleteAllMeasurements")]
    public static extern void HPS_MeasurementOperator_DeleteAllMeasurements(HandleRef arg0);

    /// <summary>
    /// The measurement operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitGetName")]
    public static extern void HPS_MeasurementOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The key-down handler for measurement.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnKeyDown")]
    public static extern bool HPS_MeasurementOperator_ExplicitOnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The model-attach handler, which takes only the operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnModelAttached")]
    public static extern void HPS_MeasurementOperator_ExplicitOnModelAttached(HandleRef arg0);

    /// <summary>
    /// The model-detach handler. This operator exports both attach and detach for models.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnModelDetached")]
    public static extern void HPS_MeasurementOperator_ExplicitOnModelDetached(HandleRef arg0);

    /// <summary>
    /// The mouse-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_MeasurementOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_MeasurementOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_MeasurementOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_MeasurementOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_MeasurementOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_MeasurementOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnViewAttached")]
    public static extern void HPS_MeasurementOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The view-detach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_ExplicitOnViewDetached")]
    public static extern void HPS_MeasurementOperator_ExplicitOnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// Returns an enum taken straight from the native integer result.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetDistanceMeasurementReference")]
    public static extern MeasurementOperator.DistanceMeasurementReference HPS_MeasurementOperator_GetDistanceMeasurementReference(HandleRef arg0);

    /// <summary>
    /// Passes the hint enum in and gets a raw pointer back. The result differs per hint value, and
    /// the managed numbering must match native.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetHintSegment")]
    public static extern IntPtr HPS_MeasurementOperator_GetHintSegment(HandleRef arg0, MeasurementOperator.SelectionHint in_hint);

    /// <summary>
    /// An enum getter. Any native integer becomes a LineMeasurementPosition, named or not.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetLineMeasurementPosition")]
    public static extern MeasurementOperator.LineMeasurementPosition HPS_MeasurementOperator_GetLineMeasurementPosition(HandleRef arg0);

    /// <summary>
    /// An enum getter paired with SetMeasurementType.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetMeasurementType")]
    public static extern MeasurementOperator.MeasurementType HPS_MeasurementOperator_GetMeasurementType(HandleRef arg0);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetName")]
    public static extern void HPS_MeasurementOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Returns a 64-bit unsigned integer, matching the type SetPrecision accepts.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetPrecision")]
    public static extern ulong HPS_MeasurementOperator_GetPrecision(HandleRef arg0);

    /// <summary>
    /// A bool getter paired with SetSelectionHinting.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetSelectionHinting")]
    public static extern bool HPS_MeasurementOperator_GetSelectionHinting(HandleRef arg0);

    /// <summary>
    /// Reads two values, a bool and a float, through out parameters. They match the two parameters
    /// of SetVertexSnapping_0.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_GetVertexSnapping")]
    public static extern void HPS_MeasurementOperator_GetVertexSnapping(HandleRef arg0, out bool out_state, out float out_proximity);

    /// <summary>
    /// Copies a measurement event and returns a new native pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_Clone")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementEvent_Clone(HandleRef arg0);

    /// <summary>
    /// A separate export with the same shape as Clone.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_ExplicitClone")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementEvent_ExplicitClone(HandleRef arg0);

    /// <summary>
    /// Creates a measurement event with no arguments.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_0")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_0();

    /// <summary>
    /// Builds the event from a view and a segment key, plus an enum passed as an integer and a
    /// 32-bit float value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_1")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_1(HandleRef in_view, HandleRef in_segment_key, MeasurementOperator.MeasurementType in_measurement_type, float in_measurement_value);

    /// <summary>
    /// Builds the event from another event.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_2")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_2(HandleRef in_event);

    /// <summary>
    /// Builds the event from in_that through a separate export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_3")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementEvent_MeasurementEvent_3(HandleRef in_that);

    /// <summary>
    /// Destructor delegate plus three event delegates. All of them must stay referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_RegisterCallbacks")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_RegisterCallbacks(HandleRef arg0, Event.DtorDelegate arg1, MeasurementOperator.MeasurementEvent.MeasurementEventDelegate_0 arg2, MeasurementOperator.MeasurementEvent.MeasurementEventDelegate_1 arg3, MeasurementOperator.MeasurementEvent.MeasurementEventDelegate_2 arg4);

    /// <summary>
    /// Releases the native measurement event. No call may use the handle afterwards.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_delete")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_delete(HandleRef arg0);

    /// <summary>
    /// Returns the stored enum directly, so no out object is needed, unlike the key and view
    /// getters.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_measurement_type_get")]
    public static extern MeasurementOperator.MeasurementType HPS_MeasurementOperator_MeasurementEvent_measurement_type_get(HandleRef arg0);

    /// <summary>
    /// Stores the enum as its integer value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_measurement_type_set")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_measurement_type_set(HandleRef arg0, MeasurementOperator.MeasurementType in_value);

    /// <summary>
    /// Returns the stored float directly.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_measurement_value_get")]
    public static extern float HPS_MeasurementOperator_MeasurementEvent_measurement_value_get(HandleRef arg0);

    /// <summary>
    /// Stores a 32-bit float.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_measurement_value_set")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_measurement_value_set(HandleRef arg0, float in_value);

    /// <summary>
    /// The class value for measurement events.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_nondirector_classid")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementEvent_nondirector_classid();

    /// <summary>
    /// A void getter that writes the segment key into arg1's object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_segment_key_get")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_segment_key_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Sets the segment key from in_value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_segment_key_set")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_segment_key_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// A void getter that writes the view into arg1's object.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_view_get")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_view_get(HandleRef arg0, HandleRef arg1);

    /// <summary>
    /// Sets the view from in_value.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementEvent_view_set")]
    public static extern void HPS_MeasurementOperator_MeasurementEvent_view_set(HandleRef arg0, HandleRef in_value);

    /// <summary>
    /// The full measurement constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementOperator_0_0")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementOperator_0_1")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementOperator_0_2")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a measurement operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_MeasurementOperator_1")]
    public static extern IntPtr HPS_MeasurementOperator_MeasurementOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The plain key-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnKeyDown")]
    public static extern bool HPS_MeasurementOperator_OnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain model-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnModelAttached")]
    public static extern void HPS_MeasurementOperator_OnModelAttached(HandleRef arg0);

    /// <summary>
    /// The plain model-detach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnModelDetached")]
    public static extern void HPS_MeasurementOperator_OnModelDetached(HandleRef arg0);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnMouseDown")]
    public static extern bool HPS_MeasurementOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnMouseMove")]
    public static extern bool HPS_MeasurementOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnMouseUp")]
    public static extern bool HPS_MeasurementOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnTouchDown")]
    public static extern bool HPS_MeasurementOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnTouchMove")]
    public static extern bool HPS_MeasurementOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnTouchUp")]
    public static extern bool HPS_MeasurementOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnViewAttached")]
    public static extern void HPS_MeasurementOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The plain view-detach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_OnViewDetached")]
    public static extern void HPS_MeasurementOperator_OnViewDetached(HandleRef arg0, HandleRef in_detached_view);

    /// <summary>
    /// The class-wide removal delegate for measurement.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_RegisterCacheCallback")]
    public static extern void HPS_MeasurementOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the measurement operator. Each must outlive native use.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_RegisterCallbacks")]
    public static extern void HPS_MeasurementOperator_RegisterCallbacks(HandleRef arg0, MeasurementOperator.MeasurementOperatorDelegate_0 arg1, MeasurementOperator.MeasurementOperatorDelegate_1 arg2, MeasurementOperator.MeasurementOperatorDelegate_2 arg3, MeasurementOperator.MeasurementOperatorDelegate_3 arg4, MeasurementOperator.MeasurementOperatorDelegate_4 arg5, MeasurementOperator.MeasurementOperatorDelegate_5 arg6, MeasurementOperator.MeasurementOperatorDelegate_6 arg7, MeasurementOperator.MeasurementOperatorDelegate_7 arg8, MeasurementOperator.MeasurementOperatorDelegate_8 arg9, MeasurementOperator.MeasurementOperatorDelegate_9 arg10, MeasurementOperator.MeasurementOperatorDelegate_10 arg11, MeasurementOperator.MeasurementOperatorDelegate_11 arg12, MeasurementOperator.MeasurementOperatorDelegate_12 arg13, MeasurementOperator.MeasurementOperatorDelegate_13 arg14, MeasurementOperator.MeasurementOperatorDelegate_14 arg15, MeasurementOperator.MeasurementOperatorDelegate_15 arg16, MeasurementOperator.MeasurementOperatorDelegate_16 arg17, MeasurementOperator.MeasurementOperatorDelegate_17 arg18, MeasurementOperator.MeasurementOperatorDelegate_18 arg19, MeasurementOperator.MeasurementOperatorDelegate_19 arg20, MeasurementOperator.MeasurementOperatorDelegate_20 arg21, MeasurementOperator.MeasurementOperatorDelegate_21 arg22, MeasurementOperator.MeasurementOperatorDelegate_22 arg23, MeasurementOperator.MeasurementOperatorDelegate_23 arg24, MeasurementOperator.MeasurementOperatorDelegate_24 arg25);

    /// <summary>
    /// Passes the reference enum as an integer. It is read back through
    /// GetDistanceMeasurementReference.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_SetDistanceMeasurementReference")]
    public static extern void HPS_MeasurementOperator_SetDistanceMeasurementReference(HandleRef arg0, MeasurementOperator.DistanceMeasurementReference in_reference);

    /// <summary>
    /// Passes the position enum as an integer. It is read back through GetLineMeasurementPosition.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_SetLineMeasurementPosition")]
    public static extern void HPS_MeasurementOperator_SetLineMeasurementPosition(HandleRef arg0, MeasurementOperator.LineMeasurementPosition in_position);

    /// <summary>
    /// Passes the type enum as an integer. It is read back through GetMeasurementType.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_SetMeasurementType")]
    public static extern void HPS_MeasurementOperator_SetMeasurementType(HandleRef arg0, MeasurementOperator.MeasurementType in_measurement_type);

    /// <summary>
    /// Takes a 64-bit unsigned value, so a negative number cannot be expressed here.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_SetPrecision")]
    public static extern void HPS_MeasurementOperator_SetPrecision(HandleRef arg0, ulong in_precision);

    /// <summary>
    /// A bool setter paired with GetSelectionHinting.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_SetSelectionHinting")]
    public static extern void HPS_MeasurementOperator_SetSelectionHinting(HandleRef arg0, bool in_state);

    /// <summary>
    /// Sets both the snapping state and the proximity float.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_SetVertexSnapping_0")]
    public static extern void HPS_MeasurementOperator_SetVertexSnapping_0(HandleRef arg0, bool in_state, float in_proximity);

    /// <summary>
    /// Sets only the state. The proximity is whatever native code uses when none is given.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_SetVertexSnapping_1")]
    public static extern void HPS_MeasurementOperator_SetVertexSnapping_1(HandleRef arg0, bool in_state);

    /// <summary>
    /// The class value for the measurement operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_nondirector_classid")]
    public static extern IntPtr HPS_MeasurementOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MeasurementOperator_rentalPtrGet")]
    public static extern IntPtr HPS_MeasurementOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The mouse-wheel operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_ExplicitGetName")]
    public static extern void HPS_MouseWheelOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The model-attach handler, which takes only the operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_ExplicitOnModelAttached")]
    public static extern void HPS_MouseWheelOperator_ExplicitOnModelAttached(HandleRef arg0);

    /// <summary>
    /// The wheel handler. It is the only input handler exported for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_ExplicitOnMouseWheel")]
    public static extern bool HPS_MouseWheelOperator_ExplicitOnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_ExplicitOnViewAttached")]
    public static extern void HPS_MouseWheelOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_GetName")]
    public static extern void HPS_MouseWheelOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Passes the default zoom type by value as an integer and the modifier keys by address,
    /// followed by the trailing bool. It takes no mouse trigger, unlike the other operator
    /// constructors.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_MouseWheelOperator_0_0")]
    public static extern IntPtr HPS_MouseWheelOperator_MouseWheelOperator_0_0(MouseWheelOperator.ZoomType in_default_type, ref ModifierKeys in_alternate_type_modifiers, bool arg2);

    /// <summary>
    /// Leaves out the modifier keys and keeps the zoom type and the trailing bool.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_MouseWheelOperator_0_1")]
    public static extern IntPtr HPS_MouseWheelOperator_MouseWheelOperator_0_1(MouseWheelOperator.ZoomType in_default_type, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_MouseWheelOperator_0_2")]
    public static extern IntPtr HPS_MouseWheelOperator_MouseWheelOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a wheel operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_MouseWheelOperator_1")]
    public static extern IntPtr HPS_MouseWheelOperator_MouseWheelOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The plain model-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_OnModelAttached")]
    public static extern void HPS_MouseWheelOperator_OnModelAttached(HandleRef arg0);

    /// <summary>
    /// The plain mouse-wheel export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_OnMouseWheel")]
    public static extern bool HPS_MouseWheelOperator_OnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_OnViewAttached")]
    public static extern void HPS_MouseWheelOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_RegisterCacheCallback")]
    public static extern void HPS_MouseWheelOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the wheel operator. The caller keeps them referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_RegisterCallbacks")]
    public static extern void HPS_MouseWheelOperator_RegisterCallbacks(HandleRef arg0, MouseWheelOperator.MouseWheelOperatorDelegate_0 arg1, MouseWheelOperator.MouseWheelOperatorDelegate_1 arg2, MouseWheelOperator.MouseWheelOperatorDelegate_2 arg3, MouseWheelOperator.MouseWheelOperatorDelegate_3 arg4, MouseWheelOperator.MouseWheelOperatorDelegate_4 arg5, MouseWheelOperator.MouseWheelOperatorDelegate_5 arg6, MouseWheelOperator.MouseWheelOperatorDelegate_6 arg7, MouseWheelOperator.MouseWheelOperatorDelegate_7 arg8, MouseWheelOperator.MouseWheelOperatorDelegate_8 arg9, MouseWheelOperator.MouseWheelOperatorDelegate_9 arg10, MouseWheelOperator.MouseWheelOperatorDelegate_10 arg11, MouseWheelOperator.MouseWheelOperatorDelegate_11 arg12, MouseWheelOperator.MouseWheelOperatorDelegate_12 arg13, MouseWheelOperator.MouseWheelOperatorDelegate_13 arg14, MouseWheelOperator.MouseWheelOperatorDelegate_14 arg15, MouseWheelOperator.MouseWheelOperatorDelegate_15 arg16, MouseWheelOperator.MouseWheelOperatorDelegate_16 arg17, MouseWheelOperator.MouseWheelOperatorDelegate_17 arg18, MouseWheelOperator.MouseWheelOperatorDelegate_18 arg19, MouseWheelOperator.MouseWheelOperatorDelegate_19 arg20, MouseWheelOperator.MouseWheelOperatorDelegate_20 arg21, MouseWheelOperator.MouseWheelOperatorDelegate_21 arg22, MouseWheelOperator.MouseWheelOperatorDelegate_22 arg23, MouseWheelOperator.MouseWheelOperatorDelegate_23 arg24, MouseWheelOperator.MouseWheelOperatorDelegate_24 arg25);

    /// <summary>
    /// Takes only the operator and returns void. Any recomputed limit stays inside native state.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_UpdateZoomLimit")]
    public static extern void HPS_MouseWheelOperator_UpdateZoomLimit(HandleRef arg0);

    /// <summary>
    /// The class value for the mouse-wheel operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_nondirector_classid")]
    public static extern IntPtr HPS_MouseWheelOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_MouseWheelOperator_rentalPtrGet")]
    public static extern IntPtr HPS_MouseWheelOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The orbit operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_ExplicitGetName")]
    public static extern void HPS_OrbitOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler for orbiting.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_OrbitOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler for orbiting.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_OrbitOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler for orbiting.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_OrbitOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_OrbitOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_OrbitOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_OrbitOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_GetName")]
    public static extern void HPS_OrbitOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OnMouseDown")]
    public static extern bool HPS_OrbitOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OnMouseMove")]
    public static extern bool HPS_OrbitOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OnMouseUp")]
    public static extern bool HPS_OrbitOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OnTouchDown")]
    public static extern bool HPS_OrbitOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OnTouchMove")]
    public static extern bool HPS_OrbitOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OnTouchUp")]
    public static extern bool HPS_OrbitOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The full orbit constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OrbitOperator_0_0")]
    public static extern IntPtr HPS_OrbitOperator_OrbitOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OrbitOperator_0_1")]
    public static extern IntPtr HPS_OrbitOperator_OrbitOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OrbitOperator_0_2")]
    public static extern IntPtr HPS_OrbitOperator_OrbitOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an orbit operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_OrbitOperator_1")]
    public static extern IntPtr HPS_OrbitOperator_OrbitOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_RegisterCacheCallback")]
    public static extern void HPS_OrbitOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the orbit operator. Each must stay alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_RegisterCallbacks")]
    public static extern void HPS_OrbitOperator_RegisterCallbacks(HandleRef arg0, OrbitOperator.OrbitOperatorDelegate_0 arg1, OrbitOperator.OrbitOperatorDelegate_1 arg2, OrbitOperator.OrbitOperatorDelegate_2 arg3, OrbitOperator.OrbitOperatorDelegate_3 arg4, OrbitOperator.OrbitOperatorDelegate_4 arg5, OrbitOperator.OrbitOperatorDelegate_5 arg6, OrbitOperator.OrbitOperatorDelegate_6 arg7, OrbitOperator.OrbitOperatorDelegate_7 arg8, OrbitOperator.OrbitOperatorDelegate_8 arg9, OrbitOperator.OrbitOperatorDelegate_9 arg10, OrbitOperator.OrbitOperatorDelegate_10 arg11, OrbitOperator.OrbitOperatorDelegate_11 arg12, OrbitOperator.OrbitOperatorDelegate_12 arg13, OrbitOperator.OrbitOperatorDelegate_13 arg14, OrbitOperator.OrbitOperatorDelegate_14 arg15, OrbitOperator.OrbitOperatorDelegate_15 arg16, OrbitOperator.OrbitOperatorDelegate_16 arg17, OrbitOperator.OrbitOperatorDelegate_17 arg18, OrbitOperator.OrbitOperatorDelegate_18 arg19, OrbitOperator.OrbitOperatorDelegate_19 arg20, OrbitOperator.OrbitOperatorDelegate_20 arg21, OrbitOperator.OrbitOperatorDelegate_21 arg22, OrbitOperator.OrbitOperatorDelegate_22 arg23, OrbitOperator.OrbitOperatorDelegate_23 arg24, OrbitOperator.OrbitOperatorDelegate_24 arg25);

    /// <summary>
    /// The class value for the orbit operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_nondirector_classid")]
    public static extern IntPtr HPS_OrbitOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_OrbitOperator_rentalPtrGet")]
    public static extern IntPtr HPS_OrbitOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The pan operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_ExplicitGetName")]
    public static extern void HPS_PanOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler for panning.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_PanOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler for panning.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_PanOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler for panning.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_PanOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_PanOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_PanOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_PanOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_GetName")]
    public static extern void HPS_PanOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_OnMouseDown")]
    public static extern bool HPS_PanOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_OnMouseMove")]
    public static extern bool HPS_PanOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_OnMouseUp")]
    public static extern bool HPS_PanOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_OnTouchDown")]
    public static extern bool HPS_PanOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_OnTouchMove")]
    public static extern bool HPS_PanOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_OnTouchUp")]
    public static extern bool HPS_PanOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The full pan constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_PanOperator_0_0")]
    public static extern IntPtr HPS_PanOperator_PanOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_PanOperator_0_1")]
    public static extern IntPtr HPS_PanOperator_PanOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_PanOperator_0_2")]
    public static extern IntPtr HPS_PanOperator_PanOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a pan operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_PanOperator_1")]
    public static extern IntPtr HPS_PanOperator_PanOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_RegisterCacheCallback")]
    public static extern void HPS_PanOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the pan operator. All of them must stay referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_RegisterCallbacks")]
    public static extern void HPS_PanOperator_RegisterCallbacks(HandleRef arg0, PanOperator.PanOperatorDelegate_0 arg1, PanOperator.PanOperatorDelegate_1 arg2, PanOperator.PanOperatorDelegate_2 arg3, PanOperator.PanOperatorDelegate_3 arg4, PanOperator.PanOperatorDelegate_4 arg5, PanOperator.PanOperatorDelegate_5 arg6, PanOperator.PanOperatorDelegate_6 arg7, PanOperator.PanOperatorDelegate_7 arg8, PanOperator.PanOperatorDelegate_8 arg9, PanOperator.PanOperatorDelegate_9 arg10, PanOperator.PanOperatorDelegate_10 arg11, PanOperator.PanOperatorDelegate_11 arg12, PanOperator.PanOperatorDelegate_12 arg13, PanOperator.PanOperatorDelegate_13 arg14, PanOperator.PanOperatorDelegate_14 arg15, PanOperator.PanOperatorDelegate_15 arg16, PanOperator.PanOperatorDelegate_16 arg17, PanOperator.PanOperatorDelegate_17 arg18, PanOperator.PanOperatorDelegate_18 arg19, PanOperator.PanOperatorDelegate_19 arg20, PanOperator.PanOperatorDelegate_20 arg21, PanOperator.PanOperatorDelegate_21 arg22, PanOperator.PanOperatorDelegate_22 arg23, PanOperator.PanOperatorDelegate_23 arg24, PanOperator.PanOperatorDelegate_24 arg25);

    /// <summary>
    /// The class value for the pan operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_nondirector_classid")]
    public static extern IntPtr HPS_PanOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOperator_rentalPtrGet")]
    public static extern IntPtr HPS_PanOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The pan-orbit-zoom operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_ExplicitGetName")]
    public static extern void HPS_PanOrbitZoomOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_PanOrbitZoomOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_PanOrbitZoomOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_PanOrbitZoomOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_PanOrbitZoomOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_PanOrbitZoomOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_PanOrbitZoomOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_GetName")]
    public static extern void HPS_PanOrbitZoomOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_OnMouseDown")]
    public static extern bool HPS_PanOrbitZoomOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_OnMouseMove")]
    public static extern bool HPS_PanOrbitZoomOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_OnMouseUp")]
    public static extern bool HPS_PanOrbitZoomOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_OnTouchDown")]
    public static extern bool HPS_PanOrbitZoomOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_OnTouchMove")]
    public static extern bool HPS_PanOrbitZoomOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_OnTouchUp")]
    public static extern bool HPS_PanOrbitZoomOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_0")]
    public static extern IntPtr HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_1")]
    public static extern IntPtr HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_2")]
    public static extern IntPtr HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_1")]
    public static extern IntPtr HPS_PanOrbitZoomOperator_PanOrbitZoomOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_RegisterCacheCallback")]
    public static extern void HPS_PanOrbitZoomOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for this combined operator. Each must outlive native use.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_RegisterCallbacks")]
    public static extern void HPS_PanOrbitZoomOperator_RegisterCallbacks(HandleRef arg0, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_0 arg1, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_1 arg2, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_2 arg3, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_3 arg4, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_4 arg5, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_5 arg6, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_6 arg7, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_7 arg8, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_8 arg9, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_9 arg10, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_10 arg11, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_11 arg12, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_12 arg13, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_13 arg14, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_14 arg15, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_15 arg16, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_16 arg17, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_17 arg18, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_18 arg19, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_19 arg20, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_20 arg21, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_21 arg22, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_22 arg23, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_23 arg24, PanOrbitZoomOperator.PanOrbitZoomOperatorDelegate_24 arg25);

    /// <summary>
    /// The class value for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_nondirector_classid")]
    public static extern IntPtr HPS_PanOrbitZoomOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_PanOrbitZoomOperator_rentalPtrGet")]
    public static extern IntPtr HPS_PanOrbitZoomOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The relative-orbit operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ExplicitGetName")]
    public static extern void HPS_RelativeOrbitOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_RelativeOrbitOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_RelativeOrbitOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_RelativeOrbitOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_RelativeOrbitOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_RelativeOrbitOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_RelativeOrbitOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_GetName")]
    public static extern void HPS_RelativeOrbitOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_OnMouseDown")]
    public static extern bool HPS_RelativeOrbitOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_OnMouseMove")]
    public static extern bool HPS_RelativeOrbitOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_OnMouseUp")]
    public static extern bool HPS_RelativeOrbitOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_OnTouchDown")]
    public static extern bool HPS_RelativeOrbitOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_OnTouchMove")]
    public static extern bool HPS_RelativeOrbitOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_OnTouchUp")]
    public static extern bool HPS_RelativeOrbitOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_RegisterCacheCallback")]
    public static extern void HPS_RelativeOrbitOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the relative-orbit operator. The caller keeps them
    /// referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_RegisterCallbacks")]
    public static extern void HPS_RelativeOrbitOperator_RegisterCallbacks(HandleRef arg0, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_0 arg1, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_1 arg2, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_2 arg3, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_3 arg4, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_4 arg5, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_5 arg6, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_6 arg7, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_7 arg8, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_8 arg9, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_9 arg10, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_10 arg11, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_11 arg12, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_12 arg13, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_13 arg14, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_14 arg15, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_15 arg16, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_16 arg17, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_17 arg18, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_18 arg19, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_19 arg20, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_20 arg21, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_21 arg22, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_22 arg23, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_23 arg24, RelativeOrbitOperator.RelativeOrbitOperatorDelegate_24 arg25);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_0")]
    public static extern IntPtr HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_1")]
    public static extern IntPtr HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_2")]
    public static extern IntPtr HPS_RelativeOrbitOperator_RelativeOrbitOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_RelativeOrbitOperator_1")]
    public static extern IntPtr HPS_RelativeOrbitOperator_RelativeOrbitOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// Returns a bool and also fills a Point through out. A caller should check the bool before
    /// relying on out_point, since the bool is the only signal of how the call went.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_ShowCenterOfRotation")]
    public static extern bool HPS_RelativeOrbitOperator_ShowCenterOfRotation(HandleRef arg0, out Point out_point);

    /// <summary>
    /// The class value for the relative-orbit operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_nondirector_classid")]
    public static extern IntPtr HPS_RelativeOrbitOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_RelativeOrbitOperator_rentalPtrGet")]
    public static extern IntPtr HPS_RelativeOrbitOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The select-area operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_ExplicitGetName")]
    public static extern void HPS_SelectAreaOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Handles mouse release only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_SelectAreaOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Handles touch release only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_SelectAreaOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_ExplicitOnViewAttached")]
    public static extern void HPS_SelectAreaOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// Returns the active selection as a raw native pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_GetActiveSelection")]
    public static extern IntPtr HPS_SelectAreaOperator_GetActiveSelection(HandleRef arg0);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_GetName")]
    public static extern void HPS_SelectAreaOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Returns selection options as a raw pointer.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_GetSelectionOptions")]
    public static extern IntPtr HPS_SelectAreaOperator_GetSelectionOptions(HandleRef arg0);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_OnMouseUp")]
    public static extern bool HPS_SelectAreaOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_OnTouchUp")]
    public static extern bool HPS_SelectAreaOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_OnViewAttached")]
    public static extern void HPS_SelectAreaOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_RegisterCacheCallback")]
    public static extern void HPS_SelectAreaOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the select-area operator. Each must stay alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_RegisterCallbacks")]
    public static extern void HPS_SelectAreaOperator_RegisterCallbacks(HandleRef arg0, SelectAreaOperator.SelectAreaOperatorDelegate_0 arg1, SelectAreaOperator.SelectAreaOperatorDelegate_1 arg2, SelectAreaOperator.SelectAreaOperatorDelegate_2 arg3, SelectAreaOperator.SelectAreaOperatorDelegate_3 arg4, SelectAreaOperator.SelectAreaOperatorDelegate_4 arg5, SelectAreaOperator.SelectAreaOperatorDelegate_5 arg6, SelectAreaOperator.SelectAreaOperatorDelegate_6 arg7, SelectAreaOperator.SelectAreaOperatorDelegate_7 arg8, SelectAreaOperator.SelectAreaOperatorDelegate_8 arg9, SelectAreaOperator.SelectAreaOperatorDelegate_9 arg10, SelectAreaOperator.SelectAreaOperatorDelegate_10 arg11, SelectAreaOperator.SelectAreaOperatorDelegate_11 arg12, SelectAreaOperator.SelectAreaOperatorDelegate_12 arg13, SelectAreaOperator.SelectAreaOperatorDelegate_13 arg14, SelectAreaOperator.SelectAreaOperatorDelegate_14 arg15, SelectAreaOperator.SelectAreaOperatorDelegate_15 arg16, SelectAreaOperator.SelectAreaOperatorDelegate_16 arg17, SelectAreaOperator.SelectAreaOperatorDelegate_17 arg18, SelectAreaOperator.SelectAreaOperatorDelegate_18 arg19, SelectAreaOperator.SelectAreaOperatorDelegate_19 arg20, SelectAreaOperator.SelectAreaOperatorDelegate_20 arg21, SelectAreaOperator.SelectAreaOperatorDelegate_21 arg22, SelectAreaOperator.SelectAreaOperatorDelegate_22 arg23, SelectAreaOperator.SelectAreaOperatorDelegate_23 arg24, SelectAreaOperator.SelectAreaOperatorDelegate_24 arg25);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_SelectAreaOperator_0_0")]
    public static extern IntPtr HPS_SelectAreaOperator_SelectAreaOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_SelectAreaOperator_0_1")]
    public static extern IntPtr HPS_SelectAreaOperator_SelectAreaOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_SelectAreaOperator_0_2")]
    public static extern IntPtr HPS_SelectAreaOperator_SelectAreaOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_SelectAreaOperator_1")]
    public static extern IntPtr HPS_SelectAreaOperator_SelectAreaOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// Sets selection options from the native object behind in_options.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_SetSelectionOptions")]
    public static extern void HPS_SelectAreaOperator_SetSelectionOptions(HandleRef arg0, HandleRef in_options);

    /// <summary>
    /// The class value for the select-area operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_nondirector_classid")]
    public static extern IntPtr HPS_SelectAreaOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectAreaOperator_rentalPtrGet")]
    public static extern IntPtr HPS_SelectAreaOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The simple-walk operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitGetName")]
    public static extern void HPS_SimpleWalkOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Returns a bool for a given state. It is the only query here that takes a state object
    /// besides the event handlers.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitIsMouseTriggered")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitIsMouseTriggered(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The key-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnKeyDown")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The key-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnKeyUp")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnKeyUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The model-attach handler, which takes only the operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnModelAttached")]
    public static extern void HPS_SimpleWalkOperator_ExplicitOnModelAttached(HandleRef arg0);

    /// <summary>
    /// The mouse-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Mouse-enter is exported only for this operator among these declarations.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnMouseEnter")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnMouseEnter(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-leave handler, which pairs with mouse-enter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnMouseLeave")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnMouseLeave(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-wheel handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnMouseWheel")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The timer handler, which takes an event handle.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnTimerTick")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_SimpleWalkOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The view-attach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_ExplicitOnViewAttached")]
    public static extern void HPS_SimpleWalkOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// A bool getter paired with SetEnableMiddleMouseButtonDolly.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_GetEnableMiddleMouseButtonDolly")]
    public static extern bool HPS_SimpleWalkOperator_GetEnableMiddleMouseButtonDolly(HandleRef arg0);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_GetName")]
    public static extern void HPS_SimpleWalkOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain export of the mouse-trigger query.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_IsMouseTriggered")]
    public static extern bool HPS_SimpleWalkOperator_IsMouseTriggered(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain key-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnKeyDown")]
    public static extern bool HPS_SimpleWalkOperator_OnKeyDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain key-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnKeyUp")]
    public static extern bool HPS_SimpleWalkOperator_OnKeyUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain model-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnModelAttached")]
    public static extern void HPS_SimpleWalkOperator_OnModelAttached(HandleRef arg0);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnMouseDown")]
    public static extern bool HPS_SimpleWalkOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-enter export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnMouseEnter")]
    public static extern bool HPS_SimpleWalkOperator_OnMouseEnter(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-leave export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnMouseLeave")]
    public static extern bool HPS_SimpleWalkOperator_OnMouseLeave(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnMouseMove")]
    public static extern bool HPS_SimpleWalkOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnMouseUp")]
    public static extern bool HPS_SimpleWalkOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-wheel export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnMouseWheel")]
    public static extern bool HPS_SimpleWalkOperator_OnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain timer export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnTimerTick")]
    public static extern bool HPS_SimpleWalkOperator_OnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnTouchDown")]
    public static extern bool HPS_SimpleWalkOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnTouchMove")]
    public static extern bool HPS_SimpleWalkOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnTouchUp")]
    public static extern bool HPS_SimpleWalkOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_OnViewAttached")]
    public static extern void HPS_SimpleWalkOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_RegisterCacheCallback")]
    public static extern void HPS_SimpleWalkOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the simple-walk operator. All must stay referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_RegisterCallbacks")]
    public static extern void HPS_SimpleWalkOperator_RegisterCallbacks(HandleRef arg0, SimpleWalkOperator.SimpleWalkOperatorDelegate_0 arg1, SimpleWalkOperator.SimpleWalkOperatorDelegate_1 arg2, SimpleWalkOperator.SimpleWalkOperatorDelegate_2 arg3, SimpleWalkOperator.SimpleWalkOperatorDelegate_3 arg4, SimpleWalkOperator.SimpleWalkOperatorDelegate_4 arg5, SimpleWalkOperator.SimpleWalkOperatorDelegate_5 arg6, SimpleWalkOperator.SimpleWalkOperatorDelegate_6 arg7, SimpleWalkOperator.SimpleWalkOperatorDelegate_7 arg8, SimpleWalkOperator.SimpleWalkOperatorDelegate_8 arg9, SimpleWalkOperator.SimpleWalkOperatorDelegate_9 arg10, SimpleWalkOperator.SimpleWalkOperatorDelegate_10 arg11, SimpleWalkOperator.SimpleWalkOperatorDelegate_11 arg12, SimpleWalkOperator.SimpleWalkOperatorDelegate_12 arg13, SimpleWalkOperator.SimpleWalkOperatorDelegate_13 arg14, SimpleWalkOperator.SimpleWalkOperatorDelegate_14 arg15, SimpleWalkOperator.SimpleWalkOperatorDelegate_15 arg16, SimpleWalkOperator.SimpleWalkOperatorDelegate_16 arg17, SimpleWalkOperator.SimpleWalkOperatorDelegate_17 arg18, SimpleWalkOperator.SimpleWalkOperatorDelegate_18 arg19, SimpleWalkOperator.SimpleWalkOperatorDelegate_19 arg20, SimpleWalkOperator.SimpleWalkOperatorDelegate_20 arg21, SimpleWalkOperator.SimpleWalkOperatorDelegate_21 arg22, SimpleWalkOperator.SimpleWalkOperatorDelegate_22 arg23, SimpleWalkOperator.SimpleWalkOperatorDelegate_23 arg24, SimpleWalkOperator.SimpleWalkOperatorDelegate_24 arg25);

    /// <summary>
    /// A bool setter whose value is read back through the matching getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_SetEnableMiddleMouseButtonDolly")]
    public static extern void HPS_SimpleWalkOperator_SetEnableMiddleMouseButtonDolly(HandleRef arg0, bool in_enable);

    /// <summary>
    /// Sets a bool state. No getter for it is declared.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_SetKeyboardControlKey")]
    public static extern void HPS_SimpleWalkOperator_SetKeyboardControlKey(HandleRef arg0, bool in_state);

    /// <summary>
    /// Sets a bool state. As with the control-key setter, no getter is declared.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_SetKeyboardShiftKey")]
    public static extern void HPS_SimpleWalkOperator_SetKeyboardShiftKey(HandleRef arg0, bool in_state);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_SimpleWalkOperator_0_0")]
    public static extern IntPtr HPS_SimpleWalkOperator_SimpleWalkOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_SimpleWalkOperator_0_1")]
    public static extern IntPtr HPS_SimpleWalkOperator_SimpleWalkOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_SimpleWalkOperator_0_2")]
    public static extern IntPtr HPS_SimpleWalkOperator_SimpleWalkOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_SimpleWalkOperator_1")]
    public static extern IntPtr HPS_SimpleWalkOperator_SimpleWalkOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class value for the simple-walk operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_nondirector_classid")]
    public static extern IntPtr HPS_SimpleWalkOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SimpleWalkOperator_rentalPtrGet")]
    public static extern IntPtr HPS_SimpleWalkOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The turntable operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitGetName")]
    public static extern void HPS_TurntableOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_TurntableOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_TurntableOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_TurntableOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-wheel handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitOnMouseWheel")]
    public static extern bool HPS_TurntableOperator_ExplicitOnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_TurntableOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_TurntableOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-up handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_TurntableOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_GetName")]
    public static extern void HPS_TurntableOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_OnMouseDown")]
    public static extern bool HPS_TurntableOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_OnMouseMove")]
    public static extern bool HPS_TurntableOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_OnMouseUp")]
    public static extern bool HPS_TurntableOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-wheel export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_OnMouseWheel")]
    public static extern bool HPS_TurntableOperator_OnMouseWheel(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_OnTouchDown")]
    public static extern bool HPS_TurntableOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_OnTouchMove")]
    public static extern bool HPS_TurntableOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_OnTouchUp")]
    public static extern bool HPS_TurntableOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_RegisterCacheCallback")]
    public static extern void HPS_TurntableOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the turntable operator. The caller keeps each alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_RegisterCallbacks")]
    public static extern void HPS_TurntableOperator_RegisterCallbacks(HandleRef arg0, TurntableOperator.TurntableOperatorDelegate_0 arg1, TurntableOperator.TurntableOperatorDelegate_1 arg2, TurntableOperator.TurntableOperatorDelegate_2 arg3, TurntableOperator.TurntableOperatorDelegate_3 arg4, TurntableOperator.TurntableOperatorDelegate_4 arg5, TurntableOperator.TurntableOperatorDelegate_5 arg6, TurntableOperator.TurntableOperatorDelegate_6 arg7, TurntableOperator.TurntableOperatorDelegate_7 arg8, TurntableOperator.TurntableOperatorDelegate_8 arg9, TurntableOperator.TurntableOperatorDelegate_9 arg10, TurntableOperator.TurntableOperatorDelegate_10 arg11, TurntableOperator.TurntableOperatorDelegate_11 arg12, TurntableOperator.TurntableOperatorDelegate_12 arg13, TurntableOperator.TurntableOperatorDelegate_13 arg14, TurntableOperator.TurntableOperatorDelegate_14 arg15, TurntableOperator.TurntableOperatorDelegate_15 arg16, TurntableOperator.TurntableOperatorDelegate_16 arg17, TurntableOperator.TurntableOperatorDelegate_17 arg18, TurntableOperator.TurntableOperatorDelegate_18 arg19, TurntableOperator.TurntableOperatorDelegate_19 arg20, TurntableOperator.TurntableOperatorDelegate_20 arg21, TurntableOperator.TurntableOperatorDelegate_21 arg22, TurntableOperator.TurntableOperatorDelegate_22 arg23, TurntableOperator.TurntableOperatorDelegate_23 arg24, TurntableOperator.TurntableOperatorDelegate_24 arg25);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_TurntableOperator_0_0")]
    public static extern IntPtr HPS_TurntableOperator_TurntableOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_TurntableOperator_0_1")]
    public static extern IntPtr HPS_TurntableOperator_TurntableOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_TurntableOperator_0_2")]
    public static extern IntPtr HPS_TurntableOperator_TurntableOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_TurntableOperator_1")]
    public static extern IntPtr HPS_TurntableOperator_TurntableOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class value for the turntable operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_nondirector_classid")]
    public static extern IntPtr HPS_TurntableOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_TurntableOperator_rentalPtrGet")]
    public static extern IntPtr HPS_TurntableOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The walk operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_ExplicitGetName")]
    public static extern void HPS_WalkOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The model-attach handler, which takes only the operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_ExplicitOnModelAttached")]
    public static extern void HPS_WalkOperator_ExplicitOnModelAttached(HandleRef arg0);

    /// <summary>
    /// The timer handler. It is the only input-style handler exported for the walk operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_ExplicitOnTimerTick")]
    public static extern bool HPS_WalkOperator_ExplicitOnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The view-attach handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_ExplicitOnViewAttached")]
    public static extern void HPS_WalkOperator_ExplicitOnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// Fills a Plane supplied through out. The struct layout must match the native plane.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_GetGroundPlane")]
    public static extern void HPS_WalkOperator_GetGroundPlane(HandleRef arg0, out Plane arg1);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_GetName")]
    public static extern void HPS_WalkOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Takes no operator at all, only a Vector passed by address, so its result depends only on
    /// that vector.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_GetPrimaryAxis")]
    public static extern WalkOperator.Axis HPS_WalkOperator_GetPrimaryAxis(ref Vector in_v);

    /// <summary>
    /// Returns the operator's stored axis enum, with no vector input.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_GetPrimaryUpAxis")]
    public static extern WalkOperator.Axis HPS_WalkOperator_GetPrimaryUpAxis(HandleRef arg0);

    /// <summary>
    /// Returns a float directly. It is the value assigned by SetWalkerHeight.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_GetWalkerHeight")]
    public static extern float HPS_WalkOperator_GetWalkerHeight(HandleRef arg0);

    /// <summary>
    /// The plain model-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_OnModelAttached")]
    public static extern void HPS_WalkOperator_OnModelAttached(HandleRef arg0);

    /// <summary>
    /// The plain timer export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_OnTimerTick")]
    public static extern bool HPS_WalkOperator_OnTimerTick(HandleRef arg0, HandleRef in_event);

    /// <summary>
    /// The plain view-attach export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_OnViewAttached")]
    public static extern void HPS_WalkOperator_OnViewAttached(HandleRef arg0, HandleRef in_attached_view);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_RegisterCacheCallback")]
    public static extern void HPS_WalkOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the walk operator. Each must stay referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_RegisterCallbacks")]
    public static extern void HPS_WalkOperator_RegisterCallbacks(HandleRef arg0, WalkOperator.WalkOperatorDelegate_0 arg1, WalkOperator.WalkOperatorDelegate_1 arg2, WalkOperator.WalkOperatorDelegate_2 arg3, WalkOperator.WalkOperatorDelegate_3 arg4, WalkOperator.WalkOperatorDelegate_4 arg5, WalkOperator.WalkOperatorDelegate_5 arg6, WalkOperator.WalkOperatorDelegate_6 arg7, WalkOperator.WalkOperatorDelegate_7 arg8, WalkOperator.WalkOperatorDelegate_8 arg9, WalkOperator.WalkOperatorDelegate_9 arg10, WalkOperator.WalkOperatorDelegate_10 arg11, WalkOperator.WalkOperatorDelegate_11 arg12, WalkOperator.WalkOperatorDelegate_12 arg13, WalkOperator.WalkOperatorDelegate_13 arg14, WalkOperator.WalkOperatorDelegate_14 arg15, WalkOperator.WalkOperatorDelegate_15 arg16, WalkOperator.WalkOperatorDelegate_16 arg17, WalkOperator.WalkOperatorDelegate_17 arg18, WalkOperator.WalkOperatorDelegate_18 arg19, WalkOperator.WalkOperatorDelegate_19 arg20, WalkOperator.WalkOperatorDelegate_20 arg21, WalkOperator.WalkOperatorDelegate_21 arg22, WalkOperator.WalkOperatorDelegate_22 arg23, WalkOperator.WalkOperatorDelegate_23 arg24, WalkOperator.WalkOperatorDelegate_24 arg25);

    /// <summary>
    /// Passes the plane by reference, so native code receives the caller's Plane address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_SetGroundPlane")]
    public static extern void HPS_WalkOperator_SetGroundPlane(HandleRef arg0, ref Plane in_plane);

    /// <summary>
    /// Sets the walker height as a 32-bit float.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_SetWalkerHeight")]
    public static extern void HPS_WalkOperator_SetWalkerHeight(HandleRef arg0, float in_height);

    /// <summary>
    /// Takes both the operator and a Vector by address and returns an Axis. Unlike GetPrimaryAxis,
    /// it is tied to an instance, so its result can depend on that operator as well as on the
    /// vector.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_UpdatePrimaryUpAxis")]
    public static extern WalkOperator.Axis HPS_WalkOperator_UpdatePrimaryUpAxis(HandleRef arg0, ref Vector in_v);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_WalkOperator_0_0")]
    public static extern IntPtr HPS_WalkOperator_WalkOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_WalkOperator_0_1")]
    public static extern IntPtr HPS_WalkOperator_WalkOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_WalkOperator_0_2")]
    public static extern IntPtr HPS_WalkOperator_WalkOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a walk operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_WalkOperator_1")]
    public static extern IntPtr HPS_WalkOperator_WalkOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class value for the walk operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_nondirector_classid")]
    public static extern IntPtr HPS_WalkOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_WalkOperator_rentalPtrGet")]
    public static extern IntPtr HPS_WalkOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The zoom-box operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_ExplicitGetName")]
    public static extern void HPS_ZoomBoxOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Handles mouse release only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_ZoomBoxOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Handles touch release only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_ZoomBoxOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_GetName")]
    public static extern void HPS_ZoomBoxOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_OnMouseUp")]
    public static extern bool HPS_ZoomBoxOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_OnTouchUp")]
    public static extern bool HPS_ZoomBoxOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_RegisterCacheCallback")]
    public static extern void HPS_ZoomBoxOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the zoom-box operator. All must stay alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_RegisterCallbacks")]
    public static extern void HPS_ZoomBoxOperator_RegisterCallbacks(HandleRef arg0, ZoomBoxOperator.ZoomBoxOperatorDelegate_0 arg1, ZoomBoxOperator.ZoomBoxOperatorDelegate_1 arg2, ZoomBoxOperator.ZoomBoxOperatorDelegate_2 arg3, ZoomBoxOperator.ZoomBoxOperatorDelegate_3 arg4, ZoomBoxOperator.ZoomBoxOperatorDelegate_4 arg5, ZoomBoxOperator.ZoomBoxOperatorDelegate_5 arg6, ZoomBoxOperator.ZoomBoxOperatorDelegate_6 arg7, ZoomBoxOperator.ZoomBoxOperatorDelegate_7 arg8, ZoomBoxOperator.ZoomBoxOperatorDelegate_8 arg9, ZoomBoxOperator.ZoomBoxOperatorDelegate_9 arg10, ZoomBoxOperator.ZoomBoxOperatorDelegate_10 arg11, ZoomBoxOperator.ZoomBoxOperatorDelegate_11 arg12, ZoomBoxOperator.ZoomBoxOperatorDelegate_12 arg13, ZoomBoxOperator.ZoomBoxOperatorDelegate_13 arg14, ZoomBoxOperator.ZoomBoxOperatorDelegate_14 arg15, ZoomBoxOperator.ZoomBoxOperatorDelegate_15 arg16, ZoomBoxOperator.ZoomBoxOperatorDelegate_16 arg17, ZoomBoxOperator.ZoomBoxOperatorDelegate_17 arg18, ZoomBoxOperator.ZoomBoxOperatorDelegate_18 arg19, ZoomBoxOperator.ZoomBoxOperatorDelegate_19 arg20, ZoomBoxOperator.ZoomBoxOperatorDelegate_20 arg21, ZoomBoxOperator.ZoomBoxOperatorDelegate_21 arg22, ZoomBoxOperator.ZoomBoxOperatorDelegate_22 arg23, ZoomBoxOperator.ZoomBoxOperatorDelegate_23 arg24, ZoomBoxOperator.ZoomBoxOperatorDelegate_24 arg25);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_ZoomBoxOperator_0_0")]
    public static extern IntPtr HPS_ZoomBoxOperator_ZoomBoxOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_ZoomBoxOperator_0_1")]
    public static extern IntPtr HPS_ZoomBoxOperator_ZoomBoxOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_ZoomBoxOperator_0_2")]
    public static extern IntPtr HPS_ZoomBoxOperator_ZoomBoxOperator_0_2(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_ZoomBoxOperator_1")]
    public static extern IntPtr HPS_ZoomBoxOperator_ZoomBoxOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class value for the zoom-box operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_nondirector_classid")]
    public static extern IntPtr HPS_ZoomBoxOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomBoxOperator_rentalPtrGet")]
    public static extern IntPtr HPS_ZoomBoxOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The zoom-fit touch operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_ExplicitGetName")]
    public static extern void HPS_ZoomFitTouchOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// Touch press. Only touch handlers are declared for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_ZoomFitTouchOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// Touch release.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_ExplicitOnTouchUp")]
    public static extern bool HPS_ZoomFitTouchOperator_ExplicitOnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_GetName")]
    public static extern void HPS_ZoomFitTouchOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_OnTouchDown")]
    public static extern bool HPS_ZoomFitTouchOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_OnTouchUp")]
    public static extern bool HPS_ZoomFitTouchOperator_OnTouchUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_RegisterCacheCallback")]
    public static extern void HPS_ZoomFitTouchOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the zoom-fit operator. Each must be kept referenced.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_RegisterCallbacks")]
    public static extern void HPS_ZoomFitTouchOperator_RegisterCallbacks(HandleRef arg0, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_0 arg1, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_1 arg2, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_2 arg3, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_3 arg4, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_4 arg5, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_5 arg6, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_6 arg7, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_7 arg8, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_8 arg9, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_9 arg10, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_10 arg11, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_11 arg12, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_12 arg13, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_13 arg14, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_14 arg15, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_15 arg16, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_16 arg17, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_17 arg18, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_18 arg19, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_19 arg20, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_20 arg21, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_21 arg22, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_22 arg23, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_23 arg24, ZoomFitTouchOperator.ZoomFitTouchOperatorDelegate_24 arg25);

    /// <summary>
    /// Takes only the trailing bool. There are no trigger variants, so this is the sole plain
    /// constructor for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_ZoomFitTouchOperator_0")]
    public static extern IntPtr HPS_ZoomFitTouchOperator_ZoomFitTouchOperator_0(bool arg0);

    /// <summary>
    /// Builds an operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_ZoomFitTouchOperator_1")]
    public static extern IntPtr HPS_ZoomFitTouchOperator_ZoomFitTouchOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class value for the zoom-fit touch operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_nondirector_classid")]
    public static extern IntPtr HPS_ZoomFitTouchOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomFitTouchOperator_rentalPtrGet")]
    public static extern IntPtr HPS_ZoomFitTouchOperator_rentalPtrGet(IntPtr arg0);

    /// <summary>
    /// The zoom operator's Explicit name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ExplicitGetName")]
    public static extern void HPS_ZoomOperator_ExplicitGetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The mouse-down handler for zooming.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_ZoomOperator_ExplicitOnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-move handler for zooming.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ExplicitOnMouseMove")]
    public static extern bool HPS_ZoomOperator_ExplicitOnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The mouse-up handler for zooming.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ExplicitOnMouseUp")]
    public static extern bool HPS_ZoomOperator_ExplicitOnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-down handler. No touch-up handler is declared for this operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_ZoomOperator_ExplicitOnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The touch-move handler.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ExplicitOnTouchMove")]
    public static extern bool HPS_ZoomOperator_ExplicitOnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain name getter.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_GetName")]
    public static extern void HPS_ZoomOperator_GetName(HandleRef arg0, out IntPtr arg1);

    /// <summary>
    /// The plain mouse-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_OnMouseDown")]
    public static extern bool HPS_ZoomOperator_OnMouseDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_OnMouseMove")]
    public static extern bool HPS_ZoomOperator_OnMouseMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain mouse-up export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_OnMouseUp")]
    public static extern bool HPS_ZoomOperator_OnMouseUp(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-down export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_OnTouchDown")]
    public static extern bool HPS_ZoomOperator_OnTouchDown(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The plain touch-move export.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_OnTouchMove")]
    public static extern bool HPS_ZoomOperator_OnTouchMove(HandleRef arg0, HandleRef in_state);

    /// <summary>
    /// The class-wide removal delegate.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_RegisterCacheCallback")]
    public static extern void HPS_ZoomOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate arg0);

    /// <summary>
    /// Twenty-five ordered delegates for the zoom operator. The caller keeps each alive.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_RegisterCallbacks")]
    public static extern void HPS_ZoomOperator_RegisterCallbacks(HandleRef arg0, ZoomOperator.ZoomOperatorDelegate_0 arg1, ZoomOperator.ZoomOperatorDelegate_1 arg2, ZoomOperator.ZoomOperatorDelegate_2 arg3, ZoomOperator.ZoomOperatorDelegate_3 arg4, ZoomOperator.ZoomOperatorDelegate_4 arg5, ZoomOperator.ZoomOperatorDelegate_5 arg6, ZoomOperator.ZoomOperatorDelegate_6 arg7, ZoomOperator.ZoomOperatorDelegate_7 arg8, ZoomOperator.ZoomOperatorDelegate_8 arg9, ZoomOperator.ZoomOperatorDelegate_9 arg10, ZoomOperator.ZoomOperatorDelegate_10 arg11, ZoomOperator.ZoomOperatorDelegate_11 arg12, ZoomOperator.ZoomOperatorDelegate_12 arg13, ZoomOperator.ZoomOperatorDelegate_13 arg14, ZoomOperator.ZoomOperatorDelegate_14 arg15, ZoomOperator.ZoomOperatorDelegate_15 arg16, ZoomOperator.ZoomOperatorDelegate_16 arg17, ZoomOperator.ZoomOperatorDelegate_17 arg18, ZoomOperator.ZoomOperatorDelegate_18 arg19, ZoomOperator.ZoomOperatorDelegate_19 arg20, ZoomOperator.ZoomOperatorDelegate_20 arg21, ZoomOperator.ZoomOperatorDelegate_21 arg22, ZoomOperator.ZoomOperatorDelegate_22 arg23, ZoomOperator.ZoomOperatorDelegate_23 arg24, ZoomOperator.ZoomOperatorDelegate_24 arg25);

    /// <summary>
    /// The full constructor, with both triggers passed by address.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ZoomOperator_0_0")]
    public static extern IntPtr HPS_ZoomOperator_ZoomOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool arg2);

    /// <summary>
    /// The constructor variant with the mouse trigger only.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ZoomOperator_0_1")]
    public static extern IntPtr HPS_ZoomOperator_ZoomOperator_0_1(ref MouseButtons in_mouse_trigger, bool arg1);

    /// <summary>
    /// The bool-only constructor.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ZoomOperator_0_2")]
    public static extern IntPtr HPS_ZoomOperator_ZoomOperator_0_2(bool arg0);

    /// <summary>
    /// Builds a zoom operator from in_that.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_ZoomOperator_1")]
    public static extern IntPtr HPS_ZoomOperator_ZoomOperator_1(HandleRef in_that, bool arg1);

    /// <summary>
    /// The class value for the zoom operator.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_nondirector_classid")]
    public static extern IntPtr HPS_ZoomOperator_nondirector_classid();

    /// <summary>
    /// Takes a bare IntPtr with no keep-alive, so any owner must be kept reachable by the caller.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_ZoomOperator_rentalPtrGet")]
    public static extern IntPtr HPS_ZoomOperator_rentalPtrGet(IntPtr arg0);
  }
}
