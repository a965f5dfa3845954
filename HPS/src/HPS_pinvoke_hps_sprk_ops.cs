/*
 * Declares the native entry points that the SelectOperator wrapper calls through platform invoke,
 * all in the library named by HPS_Internal_Version.Name using the cdecl convention. Construction
 * follows a fixed order: one of the four constructor entry points returns a native pointer,
 * HPS_SelectOperator_rentalPtrGet converts it into the handle used by every later call, and
 * HPS_SelectOperator_RegisterCallbacks then attaches managed callbacks. Methods with a plain and
 * an Explicit variant share one signature, and the caller picks between them by its runtime type.
 * Failures are not returned here; callers check HPSPendingException after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  internal partial class HPS_pinvoke_hps_sprk_ops
  {
    #region P/Invoke Methods

    /// <summary>
    /// The trigger enums are passed by ref, so native code receives their addresses. The managed
    /// constructors pass their own parameter copies, and every one of them passes true for
    /// registerExceptionCallback.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_SelectOperator_0_0")]
    public static extern IntPtr HPS_SelectOperator_SelectOperator_0_0(ref MouseButtons in_mouse_trigger, ref ModifierKeys in_modifier_trigger, bool registerExceptionCallback);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_SelectOperator_0_1")]
    public static extern IntPtr HPS_SelectOperator_SelectOperator_0_1(ref MouseButtons in_mouse_trigger, bool registerExceptionCallback);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_SelectOperator_0_2")]
    public static extern IntPtr HPS_SelectOperator_SelectOperator_0_2(bool registerExceptionCallback);

    /// <summary>
    /// Builds a native copy of the operator behind in_that. The returned pointer goes through
    /// HPS_SelectOperator_rentalPtrGet just as the other constructors' results do.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_SelectOperator_1")]
    public static extern IntPtr HPS_SelectOperator_SelectOperator_1(HandleRef in_that, bool registerExceptionCallback);

    /// <summary>
    /// Writes a native string handle to ret instead of returning text. The caller wraps it in an
    /// InternalString created with ownership set and disposes it after reading.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_GetName")]
    public static extern void HPS_SelectOperator_GetName(HandleRef cPtr, out IntPtr ret);

    /// <summary>
    /// Has the same signature as HPS_SelectOperator_GetName. SelectOperator calls this variant
    /// whenever the instance's runtime type is a subclass.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_ExplicitGetName")]
    public static extern void HPS_SelectOperator_ExplicitGetName(HandleRef cPtr, out IntPtr ret);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_OnMouseDown")]
    public static extern bool HPS_SelectOperator_OnMouseDown(HandleRef cPtr, HandleRef in_state);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_ExplicitOnMouseDown")]
    public static extern bool HPS_SelectOperator_ExplicitOnMouseDown(HandleRef cPtr, HandleRef in_state);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_OnTouchDown")]
    public static extern bool HPS_SelectOperator_OnTouchDown(HandleRef cPtr, HandleRef in_state);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_ExplicitOnTouchDown")]
    public static extern bool HPS_SelectOperator_ExplicitOnTouchDown(HandleRef cPtr, HandleRef in_state);

    /// <summary>
    /// Returns a pointer to a native result object. The managed wrapper built from it is created
    /// with its ownership flag set to true.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_GetActiveSelection")]
    public static extern IntPtr HPS_SelectOperator_GetActiveSelection(HandleRef cPtr);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_SetSelectionOptions")]
    public static extern void HPS_SelectOperator_SetSelectionOptions(HandleRef cPtr, HandleRef in_options);

    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_GetSelectionOptions")]
    public static extern IntPtr HPS_SelectOperator_GetSelectionOptions(HandleRef cPtr);

    /// <summary>
    /// Takes the raw IntPtr from a constructor entry point rather than a HandleRef. Its result
    /// becomes cptr, the handle for all instance calls, while the raw pointer is kept as sptr.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_rentalPtrGet")]
    public static extern IntPtr HPS_SelectOperator_rentalPtrGet(IntPtr cPtr);

    /// <summary>
    /// Hands native code a delegate wrapping Operator.RemoveCachedObject. That delegate sits in a
    /// static field of SelectOperator, so it stays reachable while native code may call it.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_RegisterCacheCallback")]
    public static extern void HPS_SelectOperator_RegisterCacheCallback(Operator.RemoveCacheItemDelegate removeCacheItemDelegate);

    /// <summary>
    /// Takes one callback per overridable method, in index order 0 to 24 matching SelectOperator's
    /// Director methods. Null is passed for each method the managed type does not override.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_RegisterCallbacks")]
    public static extern void HPS_SelectOperator_RegisterCallbacks(HandleRef cPtr, SelectOperator.SelectOperatorDelegate_0 delegate0, SelectOperator.SelectOperatorDelegate_1 delegate1, SelectOperator.SelectOperatorDelegate_2 delegate2, SelectOperator.SelectOperatorDelegate_3 delegate3, SelectOperator.SelectOperatorDelegate_4 delegate4, SelectOperator.SelectOperatorDelegate_5 delegate5, SelectOperator.SelectOperatorDelegate_6 delegate6, SelectOperator.SelectOperatorDelegate_7 delegate7, SelectOperator.SelectOperatorDelegate_8 delegate8, SelectOperator.SelectOperatorDelegate_9 delegate9, SelectOperator.SelectOperatorDelegate_10 delegate10, SelectOperator.SelectOperatorDelegate_11 delegate11, SelectOperator.SelectOperatorDelegate_12 delegate12, SelectOperator.SelectOperatorDelegate_13 delegate13, SelectOperator.SelectOperatorDelegate_14 delegate14, SelectOperator.SelectOperatorDelegate_15 delegate15, SelectOperator.SelectOperatorDelegate_16 delegate16, SelectOperator.SelectOperatorDelegate_17 delegate17, SelectOperator.SelectOperatorDelegate_18 delegate18, SelectOperator.SelectOperatorDelegate_19 delegate19, SelectOperator.SelectOperatorDelegate_20 delegate20, SelectOperator.SelectOperatorDelegate_21 delegate21, SelectOperator.SelectOperatorDelegate_22 delegate22, SelectOperator.SelectOperatorDelegate_23 delegate23, SelectOperator.SelectOperatorDelegate_24 delegate24);

    /// <summary>
    /// Returns a native class identifier, exposed through SelectOperator.GetNonDirectorClassID.
    /// </summary>
    [DllImport(HPS_Internal_Version.Name, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint="CSHARP_HPS_SelectOperator_nondirector_classid")]
    public static extern IntPtr HPS_SelectOperator_nondirector_classid();
    #endregion
  }
}
