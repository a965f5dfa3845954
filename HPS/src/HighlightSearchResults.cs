/*
 * Wraps a native collection of highlight search results that can be counted, reset, assigned from
 * another result set and walked with an iterator. Constructors create an owned native object, and
 * the copy constructor accepts null by leaving a zero handle. Every native call is followed by the
 * pending-error check.
 */
using System;

namespace HPS {
public class HighlightSearchResults : Object {
internal HighlightSearchResults(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_HighlightSearchResults_delete(cptr);}
~HighlightSearchResults() { this.Dispose(); }
public override void Dispose() {
// Zeroing the handle after clearing ownership makes repeated Dispose calls delete at most once
// before the base Dispose runs.
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public HighlightSearchResults(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_HighlightSearchResults_HighlightSearchResults_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public HighlightSearchResults(HighlightSearchResults in_search_results): this(System.IntPtr.Zero, false) {
if(in_search_results == null) return;
System.IntPtr val = HPS_pinvoke.HPS_HighlightSearchResults_HighlightSearchResults_1(HighlightSearchResults.getCPtr(in_search_results));rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override void Reset() {HPS_pinvoke.HPS_HighlightSearchResults_Reset(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_HighlightSearchResults_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
/// <summary>
/// Assign passes both handles to native code; this wrapper keeps its own handle and ownership.
/// </summary>
public void Assign(HighlightSearchResults in_search_results) {HPS_pinvoke.HPS_HighlightSearchResults_Assign(cptr, HighlightSearchResults.getCPtr(in_search_results));
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public ulong GetCount() { ulong val = HPS_pinvoke.HPS_HighlightSearchResults_GetCount(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
/// <summary>
/// Each call creates a new iterator that owns its native iterator. That iterator is freed by its
/// own Dispose or finalizer, independent of this results wrapper.
/// </summary>
public HighlightSearchResultsIterator GetIterator() { HighlightSearchResultsIterator val = new HighlightSearchResultsIterator(HPS_pinvoke.HPS_HighlightSearchResults_GetIterator(cptr), true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
}

}
