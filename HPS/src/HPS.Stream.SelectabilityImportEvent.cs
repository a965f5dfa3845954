/*
 * Wraps a native selectability import event through the handle in cptr, with one property that
 * reads or replaces its selectability kit. A public constructor creates the native object and
 * rebinds the wrapper to it as owner, then rethrows any pending native exception. Dispose releases
 * the native object once, and only while the wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class SelectabilityImportEvent : ImportEvent {
public SelectabilityKit selectability_kit
{
    get
    {
        // Every read returns a fresh SelectabilityKit wrapper, so changes made to it reach the
        // native event only through this property's setter or through whatever the native getter
        // hands back.
        return new SelectabilityKit(HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_selectability_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_selectability_kit_set(cptr, HPS.SelectabilityKit.getCPtr(value, false));
    }
}
internal SelectabilityImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_delete(cptr);
}
~SelectabilityImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        // A zero handle means the object is already disposed or was never bound, so nothing is
        // deleted twice.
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
public SelectabilityImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_SelectabilityImportEvent_0();
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public SelectabilityImportEvent(SegmentKey in_segment_key, SelectabilityKit in_selectability_kit) : this(System.IntPtr.Zero, false)
{
    // The segment key is passed only to the native constructor; the managed object keeps no field
    // for it.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_SelectabilityImportEvent_1(HPS.SegmentKey.getCPtr(in_segment_key, false), HPS.SelectabilityKit.getCPtr(in_selectability_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    // cptr is not passed, so the returned value does not depend on which instance calls it.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_SelectabilityImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
