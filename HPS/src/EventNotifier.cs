/*
 * Wraps a native event notifier, such as the one returned by
 * EventDispatcher.InjectEventWithNotifier, so callers can wait on an injected event and read its
 * status. Every call forwards to native code and rethrows any pending native exception.
 */
using System.Runtime.InteropServices;

namespace HPS
{
public class EventNotifier : Object {
  internal EventNotifier(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EventNotifier_delete(cptr);
  }

  ~EventNotifier() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        // Only an owning wrapper frees the native notifier. The flag is cleared first so that a
        // later Dispose or the finalizer does not free it again.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EventNotifier() : this(System.IntPtr.Zero, false) {
    nint a = HPS_pinvoke.HPS_EventNotifier_EventNotifier_0();
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public EventNotifier(EventNotifier in_that) : this(System.IntPtr.Zero, false) {
    // A null source leaves this wrapper with a zero handle.
    if (in_that == null) return;
    nint a = HPS_pinvoke.HPS_EventNotifier_EventNotifier_1(Object.getCPtr(in_that, false));
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_EventNotifier_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public virtual void Assign(EventNotifier in_that) {
    // Acts on the two existing native objects, and the ownership of neither wrapper changes.
    HPS_pinvoke.HPS_EventNotifier_Assign(cptr, Object.getCPtr(in_that, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public EventNotifier Wait() {
    HPS_pinvoke.HPS_EventNotifier_Wait(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // Returns this so that a call can chain into Status, as in notifier.Wait().Status().
    return this;
  }

  public Event.Status Status() {
    Event.Status ret = HPS_pinvoke.HPS_EventNotifier_Status(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
}
}
