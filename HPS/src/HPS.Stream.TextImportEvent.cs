/*
 * Wraps a native text import event with a segment key and a text kit, each read as a new managed
 * wrapper around a native pointer and written through a native setter. The constructors begin with
 * a zero, unowned handle, bind a freshly created native object as owned and then rethrow any
 * pending native exception. Dispose deletes that native object once, under a lock.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class TextImportEvent : ImportEvent {
public SegmentKey segment_key
{
    get
    {
        return new SegmentKey(HPS_pinvoke.HPS_Stream_TextImportEvent_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TextImportEvent_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public TextKit text_kit
{
    get
    {
        // Each read returns a separate TextKit wrapper; edits to it reach the event only if the
        // kit is assigned back.
        return new TextKit(HPS_pinvoke.HPS_Stream_TextImportEvent_text_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TextImportEvent_text_kit_set(cptr, HPS.TextKit.getCPtr(value, false));
    }
}
internal TextImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_TextImportEvent_delete(cptr);
}
~TextImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        if (cptr.Handle != System.IntPtr.Zero) {
            // cMemOwn is reset before deletion, so a second Dispose, or the finalizer, cannot call
            // deleteCptr again for the same object.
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
public TextImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextImportEvent_TextImportEvent_0();
    // Until rebind runs the handle is zero; afterwards the wrapper owns the native object even if
    // the check below throws.
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public TextImportEvent(SegmentKey in_segment_key, TextKit in_text_kit) : this(System.IntPtr.Zero, false)
{
    // The segment key and the kit go to the native constructor as pointers from getCPtr.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextImportEvent_TextImportEvent_1(HPS.SegmentKey.getCPtr(in_segment_key, false), HPS.TextKit.getCPtr(in_text_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    // This call does not depend on an instance, since cptr is not passed.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
