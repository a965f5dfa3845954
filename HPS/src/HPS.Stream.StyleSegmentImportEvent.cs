/*
 * Wraps a native style segment import event that links a segment key to a style segment key, with
 * a condition and a list of filter types. Scalar-like values are read as new wrappers around
 * native pointers. The filter type list is copied out of a native array on read and pinned on
 * write. The only public constructor takes no arguments, so every value is set through the
 * properties afterwards. Dispose deletes the native object once while it is owned.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class StyleSegmentImportEvent : ImportEvent {
public SegmentKey segment_key
{
    get
    {
        return new SegmentKey(HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public SegmentKey style_segment_key
{
    get
    {
        // The style segment key is kept apart from segment_key, and each has its own native getter
        // and setter.
        return new SegmentKey(HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_style_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_style_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public ConditionalExpression condition
{
    get
    {
        return new ConditionalExpression(HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_condition_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_condition_set(cptr, HPS.ConditionalExpression.getCPtr(value, false));
    }
}
public AttributeLock.Type[] filter_types
{
    get
    {
        System.IntPtr __buffer_ptr1;
        // Here the pending exception is checked before the returned buffer is wrapped, unlike the
        // string getters elsewhere, which check after releasing their buffer.
        HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_filter_types_get(cptr, out __buffer_ptr1);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        AttributeLock.Type[] __return2;
        // The buffer is wrapped as owned, copied into a managed array by ShowArray and then
        // disposed, so the caller gets a copy and not a view of native memory.
        AttributeLockTypeArray __array3 = new AttributeLockTypeArray(__buffer_ptr1, true);
        __array3.ShowArray(out __return2);
        __array3.Dispose();
        return __return2;
    }
    set
    {
        unsafe {
            // Pinning keeps the array in place while the native setter reads it. For three types,
            // the length 3 and the address of the first element are passed. An empty array passes
            // 0 and a zero pointer. A null array throws NullReferenceException at value.Length.
            fixed (AttributeLock.Type* value_ptr0 = value) {
                HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_filter_types_set(cptr, (ulong)value.Length, (System.IntPtr)value_ptr0);
            }
        }
    }
}
internal StyleSegmentImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_delete(cptr);
}
~StyleSegmentImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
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
public StyleSegmentImportEvent() : this(System.IntPtr.Zero, false)
{
    // This native constructor takes no arguments, so the keys, the condition and the filter types
    // start with whatever defaults the native object has.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_StyleSegmentImportEvent();
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_StyleSegmentImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
