/*
 * Wraps a native sphere import event holding a segment key and a sphere kit, each read as a new
 * managed wrapper and written through a native setter. The constructors start from a zero, unowned
 * handle, then bind a newly created native object as owned and rethrow any pending native
 * exception. Dispose deletes the native object through deleteCptr once.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class SphereImportEvent : ImportEvent {
public SegmentKey segment_key
{
    get
    {
        return new SegmentKey(HPS_pinvoke.HPS_Stream_SphereImportEvent_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_SphereImportEvent_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public SphereKit sphere_kit
{
    get
    {
        // Each read returns a separate SphereKit wrapper around the pointer from the native
        // getter.
        return new SphereKit(HPS_pinvoke.HPS_Stream_SphereImportEvent_sphere_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_SphereImportEvent_sphere_kit_set(cptr, HPS.SphereKit.getCPtr(value, false));
    }
}
internal SphereImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_SphereImportEvent_delete(cptr);
}
~SphereImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        // The lock keeps a finalizer run and an explicit Dispose from both deleting the same
        // native object.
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
public SphereImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SphereImportEvent_SphereImportEvent_0();
    // The handle stays zero until rebind runs, so the pending-exception check only happens after
    // the wrapper has been bound.
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public SphereImportEvent(SegmentKey in_segment_key, SphereKit in_sphere_kit) : this(System.IntPtr.Zero, false)
{
    // The key and the kit become native pointers through getCPtr and are passed to the second
    // native constructor.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SphereImportEvent_SphereImportEvent_1(HPS.SegmentKey.getCPtr(in_segment_key, false), HPS.SphereKit.getCPtr(in_sphere_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    // This is called without a handle, so the result is the same for every instance.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SphereImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
