/*
 * Two managed wrappers over native objects reached through HPS_pinvoke: StyleControl edits and
 * queries the style entries attached to a segment, and StyleKey is a handle to one such entry.
 * Every method passes the held native pointer (cptr) to a native entry point and then checks
 * HPSPendingException, so a native error is thrown as a managed exception right after the call.
 * Methods that report data first create placeholder wrappers for native code to fill, then narrow
 * them through HPSInternalTypeCast. Array results arrive as native array wrappers that are copied
 * out with ShowArray and then disposed. Both classes release their native object through the same
 * Dispose pattern, driven by the cMemOwn flag.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// Wraps a native style-control object; its lifetime follows the cptr handle and cMemOwn flag
/// inherited from Control.
/// </summary>
public class StyleControl : Control {
  /// <summary>
  /// The public constructors chain here with a zero pointer and no ownership, then install the real
  /// pointer through rebind; passing true for cMemoryOwn makes this wrapper responsible for
  /// deleting the native object.
  /// </summary>
  internal StyleControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Reached from Dispose only when this wrapper owns the native object, so the
  /// StyleControl-specific native delete is used for it.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_StyleControl_delete(cptr);
  }

  /// <summary>
  /// The finalizer routes into Dispose so an owned native object is still released when the caller
  /// never disposes the wrapper.
  /// </summary>
  ~StyleControl() {
    Dispose();
  }

  /// <summary>
  /// lock(this) keeps an explicit Dispose and the finalizer from running this block at the same
  /// time. Clearing cMemOwn before deleteCptr and then replacing cptr with a zero handle makes any
  /// later call skip deletion, so the native object is deleted at most once. SuppressFinalize and
  /// base.Dispose run even when the handle was already zero.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// A segment that compares equal to null through Key's == operator leaves the wrapper bound to a
  /// zero handle with no ownership. Otherwise native code builds a control for the segment, and
  /// rebind stores it as owned before the pending-exception check runs.
  /// </summary>
  public StyleControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false) {
    if((Key)in_seg == (Key)null) return;
    System.IntPtr cPtr = HPS_pinvoke.HPS_StyleControl_StyleControl_0(Object.getCPtr(in_seg));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor: a null source gives an unbound wrapper; otherwise native code copies in_that
  /// and this wrapper owns the copy.
  /// </summary>
  public StyleControl(StyleControl in_that) : this(System.IntPtr.Zero, false) {
    if(in_that == null) return;
    System.IntPtr cPtr = HPS_pinvoke.HPS_StyleControl_StyleControl_1(Object.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  /// <summary>
  /// Type is compared against ObjectType by the cast helpers used below; a wrapper whose two values
  /// differ gets narrowed to a more specific managed class.
  /// </summary>
  public override Type Type() {
    Type rv = HPS_pinvoke.HPS_StyleControl_Type(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  public override Type ObjectType() {
    Type rv = HPS_pinvoke.HPS_StyleControl_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// The count comes straight from native code as a ulong, with no managed-side conversion.
  /// </summary>
  public ulong GetCount() {
    ulong rv = HPS_pinvoke.HPS_StyleControl_GetCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Each call wraps the returned native handle in a new StyleKey that owns it, so the caller
  /// should dispose the key when done with it.
  /// </summary>
  public StyleKey PushNamed(string in_style_name) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_PushNamed_0(cptr, in_style_name), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Same as the name-only overload, but the condition's native pointer is passed too, through a
  /// separate native entry point.
  /// </summary>
  public StyleKey PushNamed(string in_style_name, ConditionalExpression in_conditional) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_PushNamed_1(cptr, in_style_name, Object.getCPtr(in_conditional)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// in_mode is passed through unchanged; the overload below calls a different native entry point
  /// that takes no mode.
  /// </summary>
  public StyleKey AppendNamed(string in_style_name, ConditionalExpression in_conditional, Style.AppendMode in_mode) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_AppendNamed_0(cptr, in_style_name, Object.getCPtr(in_conditional), in_mode), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  public StyleKey AppendNamed(string in_style_name, ConditionalExpression in_conditional) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_AppendNamed_1(cptr, in_style_name, Object.getCPtr(in_conditional)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Segment-based counterpart of PushNamed: the style source is a segment's native pointer instead
  /// of a name, and the result is again an owned StyleKey.
  /// </summary>
  public StyleKey PushSegment(SegmentKey in_style_source) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_PushSegment_0(cptr, Object.getCPtr(in_style_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Adds the condition's native pointer to the segment-based push.
  /// </summary>
  public StyleKey PushSegment(SegmentKey in_style_source, ConditionalExpression in_conditional) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_PushSegment_1(cptr, Object.getCPtr(in_style_source), Object.getCPtr(in_conditional)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Segment-based counterpart of AppendNamed, with the append mode passed straight through.
  /// </summary>
  public StyleKey AppendSegment(SegmentKey in_style_source, ConditionalExpression in_conditional, Style.AppendMode in_mode) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_AppendSegment_0(cptr, Object.getCPtr(in_style_source), Object.getCPtr(in_conditional), in_mode), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Segment-based append without a mode, using its own native entry point.
  /// </summary>
  public StyleKey AppendSegment(SegmentKey in_style_source, ConditionalExpression in_conditional) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_AppendSegment_1(cptr, Object.getCPtr(in_style_source), Object.getCPtr(in_conditional)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// The bool result is passed straight through from native code; the managed side adds only the
  /// pending-exception check.
  /// </summary>
  public bool Pop() {
    bool rv = HPS_pinvoke.HPS_StyleControl_Pop_0(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Native code writes into existing objects through their pointers, so a SegmentKey and a
  /// ConditionalExpression are created before the call. After the check, each one is narrowed when
  /// Type and ObjectType differ. The name comes back as a native string pointer; InternalString
  /// takes ownership of it, is copied into a managed string, and is disposed right after the copy.
  /// </summary>
  public bool Pop(out Style.Type out_type, out SegmentKey out_segment_source, out string out_style_name, out ConditionalExpression out_conditional) {
    out_segment_source = new SegmentKey();
    out_conditional = new ConditionalExpression();
    bool rv = HPS_pinvoke.HPS_StyleControl_Pop_1(cptr, out out_type, Object.getCPtr(out_segment_source), out System.IntPtr out_style_name_nsptr, Object.getCPtr(out_conditional));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_segment_source.Type() != out_segment_source.ObjectType()) out_segment_source = (SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment_source);
    InternalString out_style_name_s = new InternalString(out_style_name_nsptr, true);
    out_style_name = out_style_name_s.ToString();
    out_style_name_s.Dispose();
    if(out_conditional.Type() != out_conditional.ObjectType()) out_conditional = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_conditional);
    return rv;
  }


  /// <summary>
  /// The four Flush overloads select their target by segment or by name, with or without a
  /// condition, and each maps to its own native entry point; they return nothing, so errors arrive
  /// only as thrown pending exceptions.
  /// </summary>
  public void Flush(SegmentKey in_style_source) {
    HPS_pinvoke.HPS_StyleControl_Flush_0(cptr, Object.getCPtr(in_style_source));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  public void Flush(SegmentKey in_style_source, ConditionalExpression in_conditional) {
    HPS_pinvoke.HPS_StyleControl_Flush_1(cptr, Object.getCPtr(in_style_source), Object.getCPtr(in_conditional));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  public void Flush(string in_style_name) {
    HPS_pinvoke.HPS_StyleControl_Flush_2(cptr, in_style_name);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  public void Flush(string in_style_name, ConditionalExpression in_conditional) {
    HPS_pinvoke.HPS_StyleControl_Flush_3(cptr, in_style_name, Object.getCPtr(in_conditional));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  /// <summary>
  /// SetNamed and SetSegment return an owned StyleKey, like the push and append methods.
  /// </summary>
  public StyleKey SetNamed(string in_style_name) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_SetNamed_0(cptr, in_style_name), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  public StyleKey SetNamed(string in_style_name, ConditionalExpression in_conditional) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_SetNamed_1(cptr, in_style_name, Object.getCPtr(in_conditional)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// Segment-based counterpart of SetNamed; the overload below also passes a condition.
  /// </summary>
  public StyleKey SetSegment(SegmentKey in_style_source) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_SetSegment_0(cptr, Object.getCPtr(in_style_source)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  public StyleKey SetSegment(SegmentKey in_style_source, ConditionalExpression in_conditional) {
    StyleKey rv = new StyleKey(HPS_pinvoke.HPS_StyleControl_SetSegment_1(cptr, Object.getCPtr(in_style_source), Object.getCPtr(in_conditional)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// The segment and condition arrays become arrays of native pointers, and in_types is pinned with
  /// fixed so its address stays valid during the native call. Each array length is passed
  /// separately, and nothing here checks that they match. For two entries, (ulong)2 goes in for
  /// in_types, followed by each other array with its own int length. A null in_types fails at
  /// in_types.Length with a NullReferenceException.
  /// </summary>
  public void Set(Style.Type[] in_types, SegmentKey[] in_segment_sources, string[] in_style_names, ConditionalExpression[] in_conditions) {
    System.IntPtr[] ts_in_segment_sources;
    SegmentKeyArray.ToCptrArray(in_segment_sources, out ts_in_segment_sources);
    System.IntPtr[] ts_in_conditions;
    ConditionalExpressionArray.ToCptrArray(in_conditions, out ts_in_conditions);
    unsafe {
      fixed(Style.Type* p_in_types = in_types) {
        HPS_pinvoke.HPS_StyleControl_Set_0(cptr, (ulong)in_types.Length, (System.IntPtr)p_in_types, ts_in_segment_sources, in_segment_sources.Length, in_style_names, in_style_names.Length, ts_in_conditions, in_conditions.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
  }


  /// <summary>
  /// Unlike the four-array overload, this native entry receives the types pointer before an int
  /// count rather than a ulong count before the pointer, so the argument order must follow each
  /// entry point exactly.
  /// </summary>
  public void Set(Style.Type[] in_types, SegmentKey[] in_segment_sources, string[] in_style_names) {
    System.IntPtr[] ts_in_segment_sources;
    SegmentKeyArray.ToCptrArray(in_segment_sources, out ts_in_segment_sources);
    unsafe {
      fixed(Style.Type* p_in_types = in_types) {
        HPS_pinvoke.HPS_StyleControl_Set_1(cptr, (System.IntPtr)p_in_types, in_types.Length, ts_in_segment_sources, in_segment_sources.Length, in_style_names, in_style_names.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
  }


  /// <summary>
  /// The four unset methods each make one native call on cptr and have no result; only the
  /// pending-exception check reports failure.
  /// </summary>
  public void UnsetTop() {
    HPS_pinvoke.HPS_StyleControl_UnsetTop(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  public void UnsetAllSegment() {
    HPS_pinvoke.HPS_StyleControl_UnsetAllSegment(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  public void UnsetAllNamed() {
    HPS_pinvoke.HPS_StyleControl_UnsetAllNamed(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  public void UnsetEverything() {
    HPS_pinvoke.HPS_StyleControl_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  /// <summary>
  /// Uses the same placeholder, narrowing and string-copy steps as the detailed Pop overload; the
  /// native bool is returned unchanged.
  /// </summary>
  public bool ShowTop(out Style.Type out_type, out SegmentKey out_segment_source, out string out_style_name, out ConditionalExpression out_conditional) {
    out_segment_source = new SegmentKey();
    out_conditional = new ConditionalExpression();
    bool rv = HPS_pinvoke.HPS_StyleControl_ShowTop_0(cptr, out out_type, Object.getCPtr(out_segment_source), out System.IntPtr out_style_name_nsptr, Object.getCPtr(out_conditional));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_segment_source.Type() != out_segment_source.ObjectType()) out_segment_source = (SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment_source);
    InternalString out_style_name_s = new InternalString(out_style_name_nsptr, true);
    out_style_name = out_style_name_s.ToString();
    out_style_name_s.Dispose();
    if(out_conditional.Type() != out_conditional.ObjectType()) out_conditional = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_conditional);
    return rv;
  }


  /// <summary>
  /// The default StyleKey constructor allocates a native key, which serves as the object native
  /// code fills in; it is narrowed afterwards when its Type differs from ObjectType.
  /// </summary>
  public bool ShowTop(out StyleKey out_style) {
    out_style = new StyleKey();
    bool rv = HPS_pinvoke.HPS_StyleControl_ShowTop_1(cptr, Object.getCPtr(out_style));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_style.Type() != out_style.ObjectType()) out_style = (StyleKey)HPS.hps.HPSInternalTypeCast.castObject(out_style);
    return rv;
  }


  /// <summary>
  /// Each of the four native arrays is wrapped with ownership, copied into a managed array by
  /// ShowArray, and disposed at once. ShowArray replaces the empty placeholder arrays. Every
  /// segment and condition element goes through castObject without the Type and ObjectType
  /// comparison used for single values.
  /// </summary>
  public bool Show(out Style.Type[] out_types, out SegmentKey[] out_segment_sources, out string[] out_style_names, out ConditionalExpression[] out_conditions) {
    out_segment_sources = new SegmentKey[0];
    out_conditions = new ConditionalExpression[0];
    bool rv = HPS_pinvoke.HPS_StyleControl_Show_0(cptr, out System.IntPtr out_types_nsptr, out System.IntPtr out_segment_sources_nsptr, out System.IntPtr out_style_names_nsptr, out System.IntPtr out_conditions_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    StyleTypeArray out_types_ts = new StyleTypeArray(out_types_nsptr, true);
    out_types_ts.ShowArray(out out_types);
    out_types_ts.Dispose();
    SegmentKeyArray out_segment_sources_ts = new SegmentKeyArray(out_segment_sources_nsptr, true);
    out_segment_sources_ts.ShowArray(out out_segment_sources);
    out_segment_sources_ts.Dispose();
    for(int i_out_segment_sources = 0; i_out_segment_sources < out_segment_sources.Length; i_out_segment_sources++) out_segment_sources[i_out_segment_sources] = (SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment_sources[i_out_segment_sources]);
    UTF8Array out_style_names_ts = new UTF8Array(out_style_names_nsptr, true);
    out_style_names_ts.ShowArray(out out_style_names);
    out_style_names_ts.Dispose();
    ConditionalExpressionArray out_conditions_ts = new ConditionalExpressionArray(out_conditions_nsptr, true);
    out_conditions_ts.ShowArray(out out_conditions);
    out_conditions_ts.Dispose();
    for(int i_out_conditions = 0; i_out_conditions < out_conditions.Length; i_out_conditions++) out_conditions[i_out_conditions] = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_conditions[i_out_conditions]);
    return rv;
  }


  /// <summary>
  /// Same copy-and-dispose sequence with a single StyleKey array; every element is passed through
  /// castObject.
  /// </summary>
  public bool Show(out StyleKey[] out_styles) {
    out_styles = new StyleKey[0];
    bool rv = HPS_pinvoke.HPS_StyleControl_Show_1(cptr, out System.IntPtr out_styles_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    StyleKeyArray out_styles_ts = new StyleKeyArray(out_styles_nsptr, true);
    out_styles_ts.ShowArray(out out_styles);
    out_styles_ts.Dispose();
    for(int i_out_styles = 0; i_out_styles < out_styles.Length; i_out_styles++) out_styles[i_out_styles] = (StyleKey)HPS.hps.HPSInternalTypeCast.castObject(out_styles[i_out_styles]);
    return rv;
  }


  /// <summary>
  /// Returns segments and conditions as two arrays, each copied out of its own native array wrapper
  /// and then cast element by element.
  /// </summary>
  public bool ShowAllSegment(out SegmentKey[] out_segments, out ConditionalExpression[] out_conditions) {
    out_segments = new SegmentKey[0];
    out_conditions = new ConditionalExpression[0];
    bool rv = HPS_pinvoke.HPS_StyleControl_ShowAllSegment_0(cptr, out System.IntPtr out_segments_nsptr, out System.IntPtr out_conditions_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    SegmentKeyArray out_segments_ts = new SegmentKeyArray(out_segments_nsptr, true);
    out_segments_ts.ShowArray(out out_segments);
    out_segments_ts.Dispose();
    for(int i_out_segments = 0; i_out_segments < out_segments.Length; i_out_segments++) out_segments[i_out_segments] = (SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segments[i_out_segments]);
    ConditionalExpressionArray out_conditions_ts = new ConditionalExpressionArray(out_conditions_nsptr, true);
    out_conditions_ts.ShowArray(out out_conditions);
    out_conditions_ts.Dispose();
    for(int i_out_conditions = 0; i_out_conditions < out_conditions.Length; i_out_conditions++) out_conditions[i_out_conditions] = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_conditions[i_out_conditions]);
    return rv;
  }


  /// <summary>
  /// StyleKey form of ShowAllSegment, following the same sequence as Show(out StyleKey[]).
  /// </summary>
  public bool ShowAllSegment(out StyleKey[] out_styles) {
    out_styles = new StyleKey[0];
    bool rv = HPS_pinvoke.HPS_StyleControl_ShowAllSegment_1(cptr, out System.IntPtr out_styles_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    StyleKeyArray out_styles_ts = new StyleKeyArray(out_styles_nsptr, true);
    out_styles_ts.ShowArray(out out_styles);
    out_styles_ts.Dispose();
    for(int i_out_styles = 0; i_out_styles < out_styles.Length; i_out_styles++) out_styles[i_out_styles] = (StyleKey)HPS.hps.HPSInternalTypeCast.castObject(out_styles[i_out_styles]);
    return rv;
  }


  /// <summary>
  /// Names come through UTF8Array and need no casting; only the condition elements are narrowed.
  /// out_names gets no placeholder because ShowArray assigns it.
  /// </summary>
  public bool ShowAllNamed(out string[] out_names, out ConditionalExpression[] out_conditions) {
    out_conditions = new ConditionalExpression[0];
    bool rv = HPS_pinvoke.HPS_StyleControl_ShowAllNamed_0(cptr, out System.IntPtr out_names_nsptr, out System.IntPtr out_conditions_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    UTF8Array out_names_ts = new UTF8Array(out_names_nsptr, true);
    out_names_ts.ShowArray(out out_names);
    out_names_ts.Dispose();
    ConditionalExpressionArray out_conditions_ts = new ConditionalExpressionArray(out_conditions_nsptr, true);
    out_conditions_ts.ShowArray(out out_conditions);
    out_conditions_ts.Dispose();
    for(int i_out_conditions = 0; i_out_conditions < out_conditions.Length; i_out_conditions++) out_conditions[i_out_conditions] = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_conditions[i_out_conditions]);
    return rv;
  }


  /// <summary>
  /// StyleKey form of ShowAllNamed, following the same copy, dispose and cast steps.
  /// </summary>
  public bool ShowAllNamed(out StyleKey[] out_styles) {
    out_styles = new StyleKey[0];
    bool rv = HPS_pinvoke.HPS_StyleControl_ShowAllNamed_1(cptr, out System.IntPtr out_styles_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    StyleKeyArray out_styles_ts = new StyleKeyArray(out_styles_nsptr, true);
    out_styles_ts.ShowArray(out out_styles);
    out_styles_ts.Dispose();
    for(int i_out_styles = 0; i_out_styles < out_styles.Length; i_out_styles++) out_styles[i_out_styles] = (StyleKey)HPS.hps.HPSInternalTypeCast.castObject(out_styles[i_out_styles]);
    return rv;
  }

}

/// <summary>
/// Handle to a single style entry; derives from Key and uses the same ownership-based Dispose as
/// StyleControl.
/// </summary>
public class StyleKey : Key {
  /// <summary>
  /// Same chaining role as StyleControl's internal constructor; StyleControl also uses it to wrap
  /// handles it gets back from native code, with ownership set to true.
  /// </summary>
  internal StyleKey(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Reached from Dispose only while this key owns its native object.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_StyleKey_delete(cptr);
  }

  ~StyleKey() {
    Dispose();
  }

  /// <summary>
  /// Same at-most-once release sequence as StyleControl.Dispose, under lock(this).
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Allocates a fresh native key and owns it; the query methods use this as an empty object for
  /// native code to fill.
  /// </summary>
  public StyleKey() : this(System.IntPtr.Zero, false) {
    System.IntPtr cPtr = HPS_pinvoke.HPS_StyleKey_StyleKey_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Converts a general Key through native code; a key that compares equal to null leaves this
  /// wrapper unbound and not owning anything.
  /// </summary>
  public StyleKey(Key in_that) : this(System.IntPtr.Zero, false) {
    if(in_that == (Key)null) return;
    System.IntPtr cPtr = HPS_pinvoke.HPS_StyleKey_StyleKey_1(Object.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor; the null check goes through Key's == operator by casting both sides to Key.
  /// </summary>
  public StyleKey(StyleKey in_that) : this(System.IntPtr.Zero, false) {
    if((Key)in_that == (Key)null) return;
    System.IntPtr cPtr = HPS_pinvoke.HPS_StyleKey_StyleKey_2(Object.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  /// <summary>
  /// Only ObjectType is overridden here, so Type comes from Key; the cast helpers compare the two.
  /// </summary>
  public override Type ObjectType() {
    Type rv = HPS_pinvoke.HPS_StyleKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }


  /// <summary>
  /// The segment placeholder is filled by native code and narrowed when needed. The name pointer is
  /// wrapped by an owning InternalString, copied out, and disposed; out_type is written directly by
  /// the native call.
  /// </summary>
  public bool ShowSource(out Style.Type out_type, out SegmentKey out_segment, out string out_name) {
    out_segment = new SegmentKey();
    bool rv = HPS_pinvoke.HPS_StyleKey_ShowSource(cptr, out out_type, Object.getCPtr(out_segment), out System.IntPtr out_name_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_segment.Type() != out_segment.ObjectType()) out_segment = (SegmentKey)HPS.hps.HPSInternalTypeCast.castObject(out_segment);
    InternalString out_name_s = new InternalString(out_name_nsptr, true);
    out_name = out_name_s.ToString();
    out_name_s.Dispose();
    return rv;
  }


  /// <summary>
  /// Returns this so calls can be chained, for example
  /// key.SetConditionalExpression(c).SetFilter(t).
  /// </summary>
  public StyleKey SetConditionalExpression(ConditionalExpression in_conditional) {
    HPS_pinvoke.HPS_StyleKey_SetConditionalExpression(cptr, Object.getCPtr(in_conditional));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }


  /// <summary>
  /// Also returns this for chaining; it takes no argument, so it needs no pointer conversion.
  /// </summary>
  public StyleKey UnsetConditionalExpression() {
    HPS_pinvoke.HPS_StyleKey_UnsetConditionalExpression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }


  /// <summary>
  /// Placeholder, native fill and conditional narrowing follow the same pattern as the other
  /// single-value queries.
  /// </summary>
  public bool ShowConditionalExpression(out ConditionalExpression out_conditional) {
    out_conditional = new ConditionalExpression();
    bool rv = HPS_pinvoke.HPS_StyleKey_ShowConditionalExpression(cptr, Object.getCPtr(out_conditional));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_conditional.Type() != out_conditional.ObjectType()) out_conditional = (ConditionalExpression)HPS.hps.HPSInternalTypeCast.castObject(out_conditional);
    return rv;
  }


  /// <summary>
  /// Single-type overload; the enum value goes to native code directly, and this is returned for
  /// chaining.
  /// </summary>
  public StyleKey SetFilter(AttributeLock.Type in_type) {
    HPS_pinvoke.HPS_StyleKey_SetFilter_0(cptr, in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }


  /// <summary>
  /// in_types is pinned during the native call. For an empty array, fixed yields a null pointer,
  /// and (ulong)0 is passed as the count.
  /// </summary>
  public StyleKey SetFilter(AttributeLock.Type[] in_types) {
    unsafe {
      fixed(AttributeLock.Type* p_in_types = in_types) {
        HPS_pinvoke.HPS_StyleKey_SetFilter_1(cptr, (ulong)in_types.Length, (System.IntPtr)p_in_types);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }


  /// <summary>
  /// Removes a single type, then returns this for chaining.
  /// </summary>
  public StyleKey UnsetFilter(AttributeLock.Type in_type) {
    HPS_pinvoke.HPS_StyleKey_UnsetFilter_0(cptr, in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }


  /// <summary>
  /// Pinning works as in the array overload of SetFilter, including an empty array, which passes a
  /// null pointer with a count of 0.
  /// </summary>
  public StyleKey UnsetFilter(AttributeLock.Type[] in_types) {
    unsafe {
      fixed(AttributeLock.Type* p_in_types = in_types) {
        HPS_pinvoke.HPS_StyleKey_UnsetFilter_1(cptr, (ulong)in_types.Length, (System.IntPtr)p_in_types);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }


  /// <summary>
  /// The native array is wrapped with ownership, copied into out_types, and disposed; enum values
  /// need no casting.
  /// </summary>
  public bool ShowFilter(out AttributeLock.Type[] out_types) {
    bool rv = HPS_pinvoke.HPS_StyleKey_ShowFilter_0(cptr, out System.IntPtr out_types_nsptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    AttributeLockTypeArray out_types_ts = new AttributeLockTypeArray(out_types_nsptr, true);
    out_types_ts.ShowArray(out out_types);
    out_types_ts.Dispose();
    return rv;
  }


  /// <summary>
  /// Asks native code about one type and returns its bool unchanged.
  /// </summary>
  public bool ShowFilter(AttributeLock.Type in_type) {
    bool rv = HPS_pinvoke.HPS_StyleKey_ShowFilter_1(cptr, in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return rv;
  }

}

}
