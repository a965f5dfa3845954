/*
 * Wraps a native sphere attribute import event: a segment key and a sphere attribute kit are read
 * as new managed wrappers around native pointers and written through native setters. Public
 * construction binds a newly created native object as owned, then rethrows any pending native
 * exception. Disposal runs deleteCptr only while the wrapper owns the object and then clears the
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class SphereAttributeImportEvent : ImportEvent {
public SegmentKey segment_key
{
    get
    {
        // A new SegmentKey is built on every read, so compare the keys themselves rather than the
        // wrapper objects.
        return new SegmentKey(HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public SphereAttributeKit sphere_attribute_kit
{
    get
    {
        // Like the key getter, this returns a fresh wrapper for each read.
        return new SphereAttributeKit(HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_sphere_attribute_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_sphere_attribute_kit_set(cptr, HPS.SphereAttributeKit.getCPtr(value, false));
    }
}
internal SphereAttributeImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_delete(cptr);
}
~SphereAttributeImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        // Once the handle is zero, this block is skipped, but GC.SuppressFinalize and base.Dispose
        // still run on every call.
        if (cptr.Handle != System.IntPtr.Zero) {
            if (cMemOwn) {
                cMemOwn = false;
                deleteCptr();
            }
            cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
    }
}
public SphereAttributeImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_SphereAttributeImportEvent_0();
    // rebind receives true, the value the internal constructor takes as cMemoryOwn, so Dispose
    // will delete this native object.
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public SphereAttributeImportEvent(SegmentKey in_segment_key, SphereAttributeKit in_sphere_attribute_kit) : this(System.IntPtr.Zero, false)
{
    // Both managed arguments are turned into native pointers with getCPtr before the native
    // constructor runs.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_SphereAttributeImportEvent_1(HPS.SegmentKey.getCPtr(in_segment_key, false), HPS.SphereAttributeKit.getCPtr(in_sphere_attribute_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SphereAttributeImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
