/*
 * Wraps the native options of a segment search, passed to SegmentKey.Find. Dispose frees the
 * native kit only while this wrapper owns it.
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
}

}
