/*
 * Wraps the control of a segment's sphere attributes, as SegmentKey.GetSphereAttributeControl
 * returns it. The wrapper owns the control handle it is made with; Dispose frees it only while
 * owned.
 */
using System;

namespace HPS {
public class SphereAttributeControl : Control {
internal SphereAttributeControl(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_SphereAttributeControl_delete(cptr);}
~SphereAttributeControl() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
}

}
