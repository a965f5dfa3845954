/*
 * Wraps a native sphere kit, the full description of a sphere that SegmentKey.InsertSphere
 * inserts. Dispose frees the native kit only while this wrapper owns it.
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
}

}
