/*
 * Wraps the key of a sphere in a segment, as SegmentKey.InsertSphere returns it. The wrapper owns
 * the key handle it is made with; Dispose frees the handle (not the sphere) only while owned.
 */
using System;

namespace HPS {
public class SphereKey : GeometryKey {
internal SphereKey(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
protected internal override void deleteCptr() {HPS_pinvoke.HPS_SphereKey_delete(cptr);}
~SphereKey() { this.Dispose(); }
public override void Dispose() {
lock(this) {if(cptr.Handle != System.IntPtr.Zero) {if(cMemOwn) {cMemOwn = false; deleteCptr();} cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);} System.GC.SuppressFinalize(this); base.Dispose();}
}
}

}
