/*
 * Wraps a native iterator over highlight search results. The current entry is read as a key path,
 * style name, overlay and passive flag, while separate calls advance, test and reset the position.
 * Wrappers are owned and disposed like the other objects here, and each native call ends with the
 * pending-error check.
 */
using System;

namespace HPS {
public class HighlightSearchResultsIterator : Object {
internal HighlightSearchResultsIterator(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_HighlightSearchResultsIterator_delete(cptr);}
~HighlightSearchResultsIterator() { this.Dispose(); }
public override void Dispose() {
// Ownership is cleared and the handle zeroed under the lock, so only the first Dispose deletes the
// native iterator.
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public HighlightSearchResultsIterator(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_HighlightSearchResultsIterator_HighlightSearchResultsIterator_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
/// <summary>
/// A null source leaves a zero handle; otherwise the native copy becomes owned by this wrapper.
/// </summary>
public HighlightSearchResultsIterator(HighlightSearchResultsIterator in_search_results_iterator): this(System.IntPtr.Zero, false) {
if(in_search_results_iterator == null) return;
System.IntPtr val = HPS_pinvoke.HPS_HighlightSearchResultsIterator_HighlightSearchResultsIterator_1(HighlightSearchResultsIterator.getCPtr(in_search_results_iterator));rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_HighlightSearchResultsIterator_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
/// <summary>
/// Hands both native iterators to the native Set call; this wrapper's own handle and ownership are
/// unchanged.
/// </summary>
public void Set(HighlightSearchResultsIterator in_search_results_iterator) {HPS_pinvoke.HPS_HighlightSearchResultsIterator_Set(cptr, HighlightSearchResultsIterator.getCPtr(in_search_results_iterator));
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public void Next() {HPS_pinvoke.HPS_HighlightSearchResultsIterator_Next(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public bool IsValid() { bool val = HPS_pinvoke.HPS_HighlightSearchResultsIterator_IsValid(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public override void Reset() {HPS_pinvoke.HPS_HighlightSearchResultsIterator_Reset(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
/// <summary>
/// Each call returns a new KeyPath that owns its native object, so repeated calls give separate
/// wrappers.
/// </summary>
public KeyPath GetItem() { KeyPath val = new KeyPath(HPS_pinvoke.HPS_HighlightSearchResultsIterator_GetItem(cptr), true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
public string GetStyleName() {string val;System.IntPtr retval0;
HPS_pinvoke.HPS_HighlightSearchResultsIterator_GetStyleName(cptr, out retval0);
// Unlike the Show methods, the string is wrapped and converted, and its InternalString disposed,
// before the pending-error check. The wrapper is therefore released even when the call then
// throws.
InternalString tThis = new InternalString(retval0, true);val = tThis.ToString();tThis.Dispose();
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
public HPS.Drawing.Overlay GetOverlay() {HPS.Drawing.Overlay val = HPS_pinvoke.HPS_HighlightSearchResultsIterator_GetOverlay(cptr);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
public bool GetPassive() { bool val = HPS_pinvoke.HPS_HighlightSearchResultsIterator_GetPassive(cptr); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } return val;}
}

}
