/*
 * Wraps the native options of a segment search, passed to SegmentKey.Find. The constructor
 * creates an owned native kit; Dispose frees it only while owned.
 */
using System;

namespace HPS {
public class SearchOptionsKit : Kit {
internal SearchOptionsKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_SearchOptionsKit_delete(cptr);}
~SearchOptionsKit() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public SearchOptionsKit(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_SearchOptionsKit_SearchOptionsKit_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
}

}
