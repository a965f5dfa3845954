/*
 * Wraps a native text attribute import event that holds a key and a text attribute kit. The key is
 * typed as the general Key, because the event can be built from either a text key or a segment
 * key, and each choice calls its own native constructor. All reads return new managed wrappers
 * around native pointers. Construction binds the new native object as owned and rethrows any
 * pending native exception, and Dispose deletes it at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class TextAttributeImportEvent : ImportEvent {
public Key key
{
    get
    {
        // The returned wrapper is a plain Key whichever constructor was used, so the caller cannot
        // tell from its type whether it came from a text key or a segment key.
        return new Key(HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_key_set(cptr, HPS.Key.getCPtr(value, false));
    }
}
public TextAttributeKit text_attribute_kit
{
    get
    {
        return new TextAttributeKit(HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_text_attribute_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_text_attribute_kit_set(cptr, HPS.TextAttributeKit.getCPtr(value, false));
    }
}
internal TextAttributeImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_delete(cptr);
}
~TextAttributeImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        // A zero handle marks the object as disposed or unbound, so the native object is never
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
public TextAttributeImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_TextAttributeImportEvent_0();
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public TextAttributeImportEvent(TextKey in_text_key, TextAttributeKit in_text_attribute_kit) : this(System.IntPtr.Zero, false)
{
    // The compiler picks this overload when a TextKey is passed, and it maps to the _1 native
    // entry point.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_TextAttributeImportEvent_1(HPS.TextKey.getCPtr(in_text_key, false), HPS.TextAttributeKit.getCPtr(in_text_attribute_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public TextAttributeImportEvent(SegmentKey in_segment_key, TextAttributeKit in_text_attribute_kit) : this(System.IntPtr.Zero, false)
{
    // A SegmentKey argument selects this overload and the _2 native entry point; otherwise the
    // steps match the text key form.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_TextAttributeImportEvent_2(HPS.SegmentKey.getCPtr(in_segment_key, false), HPS.TextAttributeKit.getCPtr(in_text_attribute_kit, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    // No handle is passed, so all instances get the same value.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_TextAttributeImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
