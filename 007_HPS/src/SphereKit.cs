/*
 * Wraps a native sphere kit, the full description of a sphere that SegmentKey.InsertSphere
 * inserts. The constructor creates an owned native kit; Dispose frees it only while owned.
 */
using System;

namespace HPS {
public class SphereKit : Kit {
internal SphereKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_SphereKit_delete(cptr);}
~SphereKit() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public SphereKit(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_SphereKit_SphereKit_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
}

}
