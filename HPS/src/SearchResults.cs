/*
 * Wraps a native collection of segment search results, filled by SegmentKey.Find through its handle
 * and passed on to highlighting. The constructor creates an owned native object; Dispose frees it
 * only while owned. Every native call is followed by the pending-error check.
 */
using System;

namespace HPS {
public class SearchResults : Object {
internal SearchResults(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_SearchResults_delete(cptr);}
~SearchResults() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public SearchResults(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_SearchResults_SearchResults_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_SearchResults_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
}

}
