/*
 * Wraps a native spotlight import event whose segment key and spotlight kit are read through
 * native getters as new managed wrappers and written through native setters. A public constructor
 * creates the native object, binds it as owned and rethrows any pending native exception. Dispose
 * and the finalizer release the native object through deleteCptr while the wrapper owns it, then
 * zero the handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class SpotlightImportEvent : ImportEvent {
public SegmentKey segment_key
{
    get
    {
        return new SegmentKey(HPS_pinvoke.HPS_Stream_SpotlightImportEvent_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_SpotlightImportEvent_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public SpotlightKit spotlight_kit
{
    get
    {
        // Each read wraps the native pointer in a new SpotlightKit; writing into it does not
        // assign it back to the event.
        return new SpotlightKit(HPS_pinvoke.HPS_Stream_SpotlightImportEvent_spotlight_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_SpotlightImportEvent_spotlight_kit_set(cptr, HPS.SpotlightKit.getCPtr(value, false));
    }
}
internal SpotlightImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_SpotlightImportEvent_delete(cptr);
}
~SpotlightImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        // Clearing cMemOwn before deleteCptr and zeroing cptr afterwards makes later Dispose calls
        // skip deletion.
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
public SpotlightImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SpotlightImportEvent_SpotlightImportEvent_0();
    // The native default constructor's pointer is bound with true, so this wrapper becomes
    // responsible for deleting it.
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public SpotlightImportEvent(SegmentKey in_segment_key, SpotlightKit in_spotlight_kit) : this(System.IntPtr.Zero, false)
{
    // Both inputs are passed as native pointers from getCPtr; the wrapper stores neither.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SpotlightImportEvent_SpotlightImportEvent_1(HPS.SegmentKey.getCPtr(in_segment_key, false), HPS.SpotlightKit.getCPtr(in_spotlight_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    // No instance handle is passed, so the value does not vary between instances.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SpotlightImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
