/*
 * Wraps a native transform mask import event with a segment key and a transform mask kit, each
 * read as a new managed wrapper around a native pointer and written through a native setter.
 * deleteCptr names the native delete call for this event type.
 */
using System;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class TransformMaskImportEvent : ImportEvent {
public SegmentKey segment_key
{
    get
    {
        return new SegmentKey(HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public TransformMaskKit transform_mask_kit
{
    get
    {
        // A new TransformMaskKit is created on each read; edit it and assign it back to change the
        // event.
        return new TransformMaskKit(HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_transform_mask_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_transform_mask_kit_set(cptr, HPS.TransformMaskKit.getCPtr(value, false));
    }
}
internal TransformMaskImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_TransformMaskImportEvent_delete(cptr);
}
~TransformMaskImportEvent()
{
    // The finalizer hands cleanup to Dispose, so the native object is released the same way as
    // with an explicit call.
    Dispose();
}


        }
    }
}
