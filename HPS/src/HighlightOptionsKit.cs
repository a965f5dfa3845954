/*
 * Wraps a native highlight options object in a managed kit where every setter, unsetter and Show
 * query forwards to one native call and then rethrows any error the native layer left pending.
 * Each wrapper pairs a handle with an ownership flag. Constructors chain to a zero, non-owning
 * state and then rebind to a native kit they create and own, and Dispose deletes the native object
 * only while it is owned. Setters return the kit itself so calls can be chained, and Show copies
 * the whole option set into a new kit. Equality compares native contents, while hashing uses the
 * kit's type.
 */
using System;

namespace HPS {
public class HighlightOptionsKit : Kit {
/// <summary>
/// Adopts an existing native handle; cMemoryOwn decides whether this wrapper's Dispose deletes it.
/// </summary>
internal HighlightOptionsKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_HighlightOptionsKit_delete(cptr);}
~HighlightOptionsKit() { this.Dispose(); }
public override void Dispose() {
// The lock keeps an explicit Dispose and the finalizer from both deleting. Ownership is cleared
// before deleteCptr and the handle is set to zero, so later calls skip the delete, and
// SuppressFinalize stops the finalizer from repeating it.
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
/// <summary>
/// Starting from a zero handle gives rebind nothing to free before it takes ownership of the new
/// native kit. The pending-exception check after each native call turns an error recorded by the
/// native layer into a thrown managed exception.
/// </summary>
public HighlightOptionsKit(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_HighlightOptionsKit_HighlightOptionsKit_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public HighlightOptionsKit(string in_style_name): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_HighlightOptionsKit_HighlightOptionsKit_1(in_style_name);rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public HighlightOptionsKit(string in_style_name, string in_secondary_style_name): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_HighlightOptionsKit_HighlightOptionsKit_2(in_style_name, in_secondary_style_name);rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public HighlightOptionsKit(HighlightOptionsKit in_kit): this(System.IntPtr.Zero, false) {
// A null source leaves a wrapper with a zero handle rather than throwing.
if(in_kit == null) return;
System.IntPtr val = HPS_pinvoke.HPS_HighlightOptionsKit_HighlightOptionsKit_3(HighlightOptionsKit.getCPtr(in_kit));rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_HighlightOptionsKit_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
/// <summary>
/// The result owns the native object it wraps, so its Dispose deletes that object.
/// </summary>
public static HighlightOptionsKit GetDefault() {HighlightOptionsKit ret = new HighlightOptionsKit(HPS_pinvoke.HPS_HighlightOptionsKit_GetDefault(), true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return ret;}
public void Set(HighlightOptionsKit in_kit) {HPS_pinvoke.HPS_HighlightOptionsKit_Set(cptr, HighlightOptionsKit.getCPtr(in_kit));
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
/// <summary>
/// out_kit is always a new owned kit that native Show fills. When its Type() and ObjectType()
/// disagree, it is replaced by the object HPSInternalTypeCast.castObject returns.
/// </summary>
public void Show(out HighlightOptionsKit out_kit) {out_kit = new HighlightOptionsKit();HPS_pinvoke.HPS_HighlightOptionsKit_Show(cptr, HighlightOptionsKit.getCPtr(out_kit));
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }if (!(out_kit.Type() == out_kit.ObjectType())) out_kit = (HighlightOptionsKit)hps.HPSInternalTypeCast.castObject(out_kit);}
public override bool Empty() { bool val = HPS_pinvoke.HPS_HighlightOptionsKit_Empty(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public override bool Equals(object obj) {
// Null or a non-kit argument is unequal; otherwise the typed Equals compares native contents.
if(obj == null) return false; HighlightOptionsKit tmp = obj as HighlightOptionsKit; if(tmp == null) return false; return Equals(tmp);
}
public static bool operator == (HighlightOptionsKit a, HighlightOptionsKit b) {
// Casting to object makes the null tests reference comparisons instead of recursing into this
// operator. Two nulls are equal through ReferenceEquals, and one null is unequal.
if(object.ReferenceEquals(a, b)) { return true; } if(((object) a == null) || ((object) b == null)) { return false; } return a.Equals(b);
}
public static bool operator != (HighlightOptionsKit a, HighlightOptionsKit b) { return !(a == b); }
/// <summary>
/// Starts from the hash of ObjectType() and scrambles it with xor-shifts and a multiply that wraps
/// on overflow in the default unchecked context.
/// </summary>
public override int GetHashCode() {int hashCode = this.ObjectType().GetHashCode();hashCode = hashCode ^ 0x3D ^ (hashCode >> 16);hashCode += (hashCode << 3);hashCode ^= (hashCode >> 4);hashCode *= 0x27D4EB2D;hashCode ^= (hashCode >> 15);return hashCode;}
public bool Equals(HighlightOptionsKit in_kit) {bool val = HPS_pinvoke.HPS_HighlightOptionsKit_Equals(cptr, HighlightOptionsKit.getCPtr(in_kit)); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
/// <summary>
/// Each setter writes one option on the native kit and returns this, so calls chain, e.g. new
/// HighlightOptionsKit().SetStyleName(...).SetPassive(true).
/// </summary>
public HighlightOptionsKit SetPassive(bool in_pasive) {HPS_pinvoke.HPS_HighlightOptionsKit_SetPassive(cptr, in_pasive);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit SetStyleName(string in_style_name) {HPS_pinvoke.HPS_HighlightOptionsKit_SetStyleName(cptr, in_style_name);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit SetSecondaryStyleName(string in_style_name) {HPS_pinvoke.HPS_HighlightOptionsKit_SetSecondaryStyleName(cptr, in_style_name);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit SetOverlay(HPS.Drawing.Overlay in_overlay) {HPS_pinvoke.HPS_HighlightOptionsKit_SetOverlay(cptr, in_overlay);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit SetNotification(bool in_state) {HPS_pinvoke.HPS_HighlightOptionsKit_SetNotification(cptr, in_state);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit SetSubentityHighlighting(bool in_enable) {HPS_pinvoke.HPS_HighlightOptionsKit_SetSubentityHighlighting(cptr, in_enable);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
/// <summary>
/// Unsetters clear one option each and also return this; UnsetEverything clears all options in one
/// native call.
/// </summary>
public HighlightOptionsKit UnsetPassive() {HPS_pinvoke.HPS_HighlightOptionsKit_UnsetPassive(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit UnsetStyleName() {HPS_pinvoke.HPS_HighlightOptionsKit_UnsetStyleName(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit UnsetSecondaryStyleName() {HPS_pinvoke.HPS_HighlightOptionsKit_UnsetSecondaryStyleName(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit UnsetOverlay() {HPS_pinvoke.HPS_HighlightOptionsKit_UnsetOverlay(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit UnsetNotification() {HPS_pinvoke.HPS_HighlightOptionsKit_UnsetNotification(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit UnsetSubentityHighlighting() {HPS_pinvoke.HPS_HighlightOptionsKit_UnsetSubentityHighlighting(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
public HighlightOptionsKit UnsetEverything() {HPS_pinvoke.HPS_HighlightOptionsKit_UnsetEverything(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return this;}
/// <summary>
/// Show queries return the native bool unchanged and deliver the value through the out parameter.
/// </summary>
public bool ShowPassive(out bool out_pasive) {bool val = HPS_pinvoke.HPS_HighlightOptionsKit_ShowPassive(cptr, out out_pasive); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public bool ShowStyleName(out string out_style_name) {bool val;System.IntPtr retval2;
val = HPS_pinvoke.HPS_HighlightOptionsKit_ShowStyleName(cptr, out retval2);
// The native string arrives as a handle that an InternalString takes ownership of. It is converted
// and disposed only after the pending-error check passes, so a thrown error skips the conversion.
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }InternalString tThis = new InternalString(retval2, true);out_style_name = tThis.ToString();tThis.Dispose();
return val;}
public bool ShowSecondaryStyleName(out string out_style_name) {bool val;System.IntPtr retval2;
val = HPS_pinvoke.HPS_HighlightOptionsKit_ShowSecondaryStyleName(cptr, out retval2);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }InternalString tThis = new InternalString(retval2, true);out_style_name = tThis.ToString();tThis.Dispose();
return val;}
public bool ShowOverlay(out HPS.Drawing.Overlay out_overlay) {bool val = HPS_pinvoke.HPS_HighlightOptionsKit_ShowOverlay(cptr, out out_overlay); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public bool ShowNotification(out bool out_state) {bool val = HPS_pinvoke.HPS_HighlightOptionsKit_ShowNotification(cptr, out out_state); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public bool ShowSubentityHighlighting(out bool out_enable) {bool val = HPS_pinvoke.HPS_HighlightOptionsKit_ShowSubentityHighlighting(cptr, out out_enable); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
}

}
