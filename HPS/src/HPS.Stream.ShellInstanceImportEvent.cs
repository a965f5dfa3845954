/*
 * Wraps a native shell instance import event and exposes three values: the segment key, the shell
 * kit and a modelling matrix. Each is read through a native getter that returns a pointer, which
 * is wrapped in a new managed object, and each is written through a native setter. The
 * constructors bind a freshly created native object as owned and rethrow a pending native
 * exception. Dispose deletes the native object at most once.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

namespace HPS {
    public partial class Stream : System.IDisposable {
        public partial class ShellInstanceImportEvent : ImportEvent {
public SegmentKey segment_key
{
    get
    {
        return new SegmentKey(HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_segment_key_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_segment_key_set(cptr, HPS.SegmentKey.getCPtr(value, false));
    }
}
public ShellKit shell_kit
{
    get
    {
        return new ShellKit(HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_shell_kit_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_shell_kit_set(cptr, HPS.ShellKit.getCPtr(value, false));
    }
}
public MatrixKit modelling_matrix
{
    get
    {
        // Each read returns a new MatrixKit around the native pointer; assigning to it does not
        // change the event unless the result is written back through the setter.
        return new MatrixKit(HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_modelling_matrix_get(cptr), false);
    }
    set
    {
        HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_modelling_matrix_set(cptr, HPS.MatrixKit.getCPtr(value, false));
    }
}
internal ShellInstanceImportEvent(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
{
}
protected internal override void deleteCptr()
{
    HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_delete(cptr);
}
~ShellInstanceImportEvent()
{
    Dispose();
}
public override void Dispose()
{
    lock (this) {
        // The lock and the zero-handle test make repeated Dispose calls, and a finalizer run after
        // an explicit Dispose, do nothing further.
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
public ShellInstanceImportEvent() : this(System.IntPtr.Zero, false)
{
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_ShellInstanceImportEvent_0();
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public ShellInstanceImportEvent(SegmentKey in_segment_key, ShellKit in_shell_kit, MatrixKit in_modelling_matrix) : this(System.IntPtr.Zero, false)
{
    // All three inputs are converted to native pointers in argument order and passed to the second
    // native constructor entry point.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_ShellInstanceImportEvent_1(HPS.SegmentKey.getCPtr(in_segment_key, false), HPS.ShellKit.getCPtr(in_shell_kit, false), HPS.MatrixKit.getCPtr(in_modelling_matrix, false));
    rebind(__retval, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
{
    throw HPS_pinvoke.HPSPendingException.Get();
}
}

public System.IntPtr GetClassID()
{
    // No instance handle is passed, so every instance gets the same result.
    System.IntPtr __retval = HPS_pinvoke.HPS_Stream_ShellInstanceImportEvent_GetClassID();
    return __retval;
}


        }
    }
}
