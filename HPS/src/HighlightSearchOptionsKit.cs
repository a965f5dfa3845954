/*
 * Wraps a native highlight search options kit that holds style names and overlays used as search
 * options. It follows the same pattern as the other kits: an owning handle, a pending-error check
 * after every native call, chained setters and bool-returning Show queries. Array setters pass a
 * managed array and its length to native code. Array queries receive a native array handle, copy
 * it into a managed array through a helper wrapper and then dispose the helper.
 */
using System;

namespace HPS {
public class HighlightSearchOptionsKit : Kit {
internal HighlightSearchOptionsKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_HighlightSearchOptionsKit_delete(cptr);}
~HighlightSearchOptionsKit() { this.Dispose(); }
/// <summary>
/// Clears ownership before deleting and zeroes the handle, so repeated Dispose calls, or the
/// finalizer after an explicit Dispose, do not delete twice.
/// </summary>
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
/// <summary>
/// Starts non-owning with a zero handle, then rebind takes ownership of the newly created native
/// kit.
/// </summary>
public HighlightSearchOptionsKit(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_HighlightSearchOptionsKit_HighlightSearchOptionsKit_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public HighlightSearchOptionsKit(HighlightSearchOptionsKit in_kit): this(System.IntPtr.Zero, false) {
// A null source yields a wrapper with a zero handle and no native kit.
if(in_kit == null) return;
System.IntPtr val = HPS_pinvoke.HPS_HighlightSearchOptionsKit_HighlightSearchOptionsKit_1(HighlightSearchOptionsKit.getCPtr(in_kit));rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_HighlightSearchOptionsKit_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
public static HighlightSearchOptionsKit GetDefault() {HighlightSearchOptionsKit ret = new HighlightSearchOptionsKit(HPS_pinvoke.HPS_HighlightSearchOptionsKit_GetDefault(), true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return ret;}
public void Set(HighlightSearchOptionsKit in_kit) {HPS_pinvoke.HPS_HighlightSearchOptionsKit_Set(cptr, HighlightSearchOptionsKit.getCPtr(in_kit));
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
/// <summary>
/// out_kit is always a new owned kit filled by native Show. When its Type() and ObjectType()
/// disagree, it is replaced by the result of HPSInternalTypeCast.castObject.
/// </summary>
public void Show(out HighlightSearchOptionsKit out_kit) {out_kit = new HighlightSearchOptionsKit();HPS_pinvoke.HPS_HighlightSearchOptionsKit_Show(cptr, HighlightSearchOptionsKit.getCPtr(out_kit));
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HighlightSearchOptionsKit)hps.HPSInternalTypeCast.castObject(out_kit);}
public override bool Empty() { bool val = HPS_pinvoke.HPS_HighlightSearchOptionsKit_Empty(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public override bool Equals(object obj) {
if(obj == null) return false; HighlightSearchOptionsKit tmp = obj as HighlightSearchOptionsKit; if(tmp == null) return false; return Equals(tmp);
}
public static bool operator == (HighlightSearchOptionsKit a, HighlightSearchOptionsKit b) {
// The object casts keep the null tests from recursing into this operator; two nulls are equal, and
// one null is unequal.
if(object.ReferenceEquals(a, b)) { return true; } if(((object) a == null) || ((object) b == null)) { return false; } return a.Equals(b);
}
public static bool operator != (HighlightSearchOptionsKit a, HighlightSearchOptionsKit b) { return !(a == b); }
/// <summary>
/// The hash depends only on ObjectType(), mixed with xor-shifts and a wrapping multiply.
/// </summary>
public override int GetHashCode() {int hashCode = this.ObjectType().GetHashCode();hashCode = hashCode ^ 0x3D ^ (hashCode >> 16);hashCode += (hashCode << 3);hashCode ^= (hashCode >> 4);hashCode *= 0x27D4EB2D;hashCode ^= (hashCode >> 15);return hashCode;}
public bool Equals(HighlightSearchOptionsKit in_kit) {bool val = HPS_pinvoke.HPS_HighlightSearchOptionsKit_Equals(cptr, HighlightSearchOptionsKit.getCPtr(in_kit)); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public HighlightSearchOptionsKit SetStyleName(string in_style_name) {HPS_pinvoke.HPS_HighlightSearchOptionsKit_SetStyleName(cptr, in_style_name);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
/// <summary>
/// in_style_names.Length is read before the native call, so a null array throws
/// NullReferenceException without reaching native code; an empty array passes a count of 0.
/// </summary>
public HighlightSearchOptionsKit SetStyleNames(string[] in_style_names) {HPS_pinvoke.HPS_HighlightSearchOptionsKit_SetStyleNames(cptr, in_style_names, in_style_names.Length);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightSearchOptionsKit SetOverlay(HPS.Drawing.Overlay in_overlay) {HPS_pinvoke.HPS_HighlightSearchOptionsKit_SetOverlay(cptr, in_overlay);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
/// <summary>
/// fixed pins the array so the garbage collector cannot move it while native code reads the
/// pointer, and the pending-error check runs inside the pinned block. An empty array pins to a null
/// pointer with a count of 0, and a null array throws when Length is read.
/// </summary>
public HighlightSearchOptionsKit SetOverlays(HPS.Drawing.Overlay[] in_overlays) {unsafe {fixed (HPS.Drawing.Overlay *tmp = in_overlays) {HPS_pinvoke.HPS_HighlightSearchOptionsKit_SetOverlays(cptr, (System.IntPtr)tmp, in_overlays.Length);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}} return this;}
public HighlightSearchOptionsKit UnsetStyleNames() {HPS_pinvoke.HPS_HighlightSearchOptionsKit_UnsetStyleNames(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightSearchOptionsKit UnsetOverlays() {HPS_pinvoke.HPS_HighlightSearchOptionsKit_UnsetOverlays(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightSearchOptionsKit UnsetEverything() {HPS_pinvoke.HPS_HighlightSearchOptionsKit_UnsetEverything(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public bool ShowStyleNames(out string[] out_style_names) {bool val;System.IntPtr retval2;
val = HPS_pinvoke.HPS_HighlightSearchOptionsKit_ShowStyleNames(cptr, out retval2);
// The names come back as a native handle owned by a UTF8Array; ShowArray copies them into a
// managed string array before Dispose releases the wrapper.
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }UTF8Array tThis = new UTF8Array(retval2, true);tThis.ShowArray(out out_style_names);tThis.Dispose();
return val;}
public bool ShowOverlays(out HPS.Drawing.Overlay[] out_overlays) {bool val;System.IntPtr retval2;
val = HPS_pinvoke.HPS_HighlightSearchOptionsKit_ShowOverlays(cptr, out retval2);
// DrawingOverlayArray owns the returned handle, and ShowArray copies it into out_overlays before
// the wrapper is disposed.
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }DrawingOverlayArray tThis = new DrawingOverlayArray(retval2, true);tThis.ShowArray(out out_overlays);tThis.Dispose();
return val;}
}

}
