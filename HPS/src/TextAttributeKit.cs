/*
 * Wraps the native text attributes a segment or a markup operator is set and shown with; Show
 * calls fill the kit through its handle. The constructor creates an owned native kit; Dispose
 * frees it only while owned.
 */
using System;

namespace HPS {
public class TextAttributeKit : Kit {
internal TextAttributeKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_TextAttributeKit_delete(cptr);}
~TextAttributeKit() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public TextAttributeKit(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_TextAttributeKit_TextAttributeKit_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_TextAttributeKit_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
}

}
