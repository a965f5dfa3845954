/*
 * Wraps the native sphere attributes a segment is set and shown with
 * (SegmentKey.SetSphereAttribute and ShowSphereAttribute, which fills the kit through its handle).
 * The constructor creates an owned native kit; Dispose frees it only while owned.
 */
using System;

namespace HPS {
public class SphereAttributeKit : Kit {
internal SphereAttributeKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_SphereAttributeKit_delete(cptr);}
~SphereAttributeKit() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
public SphereAttributeKit(): this(System.IntPtr.Zero, false) {
System.IntPtr val = HPS_pinvoke.HPS_SphereAttributeKit_SphereAttributeKit_0();rebind(val, true);
if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }}
public override Type ObjectType() {Type val = HPS_pinvoke.HPS_SphereAttributeKit_ObjectType(cptr);if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }return val;}
}

}
