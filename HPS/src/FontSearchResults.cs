/*
 * Wraps the native results of WindowKey.FindFonts, a kind of search results that the window fills
 * through its handle. The constructor creates an owned native object; Dispose frees it only while
 * owned. Every native call is followed by the pending-error check.
 */
using System;

namespace HPS {
public class FontSearchResults : SearchResults {
internal FontSearchResults(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_FontSearchResults_delete(cptr);}
~FontSearchResults() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public FontSearchResults(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_FontSearchResults_FontSearchResults_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_FontSearchResults_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
}

}
