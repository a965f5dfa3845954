/*
 * Wraps a native infinite line kit, the description of an infinite line or ray that
 * SegmentKey.InsertInfiniteLine inserts and InfiniteLineKey shows. The constructor creates an
 * owned native kit; Dispose frees it only while owned.
 */
using System;

namespace HPS {
public class InfiniteLineKit : Kit {
internal InfiniteLineKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_InfiniteLineKit_delete(cptr);}
~InfiniteLineKit() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public InfiniteLineKit(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_InfiniteLineKit_InfiniteLineKit_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_InfiniteLineKit_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
}

}
