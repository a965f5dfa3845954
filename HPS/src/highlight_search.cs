/*
 * Wraps a native highlight search object with a handle and an ownership flag, and the only public
 * way to create one is copying another. Dispose and the finalizer delete the native object only
 * when it is owned, and rebind frees an owned object before adopting a new one.
 */
using System;

namespace HPS {
public class HighlightSearch : System.IDisposable {
protected System.Runtime.InteropServices.HandleRef cptr;
protected bool cMemOwn;

internal HighlightSearch(System.IntPtr cPtr, bool cMemoryOwn) { cMemOwn = cMemoryOwn; cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr); }
internal void rebind(System.IntPtr in_cptr, bool cMemoryOwn) {if(cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr(); cMemOwn = cMemoryOwn; cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);}
/// <summary>
/// Passing takeCMemoryOwn true hands ownership to the caller by clearing cMemOwn, so this wrapper
/// no longer deletes the native object; a null argument yields a zero handle.
/// </summary>
internal static System.Runtime.InteropServices.HandleRef getCPtr(HighlightSearch obj, bool takeCMemoryOwn = false)
	{ if(obj != null) {if(takeCMemoryOwn) obj.cMemOwn = false; return obj.cptr;} else return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);}

protected internal virtual void deleteCptr() {HPS_pinvoke.HPS_HighlightSearch_delete(cptr);}
~HighlightSearch() { this.Dispose(); }
public virtual void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this);}
}

public enum Scope : uint {
AtOrAbovePath = 0,
AtOrBelowPath = 1,
ExactPath = 2,
}

public HighlightSearch(HighlightSearch in_that): this(System.IntPtr.Zero, false) {
if(in_that == null) return;
System.IntPtr val = HPS_pinvoke.HPS_HighlightSearch_HighlightSearch(HighlightSearch.getCPtr(in_that));rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
}

}
