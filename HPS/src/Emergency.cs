/*
 * Wraps a native emergency notice and manages its lifetime. It tracks ownership itself: rebind
 * frees any owned object before adopting a new pointer, getCPtr can pass ownership to the caller,
 * and Dispose frees the object only while it is owned. The only public constructor copies another
 * notice in native code.
 */
namespace HPS {
using HPS;
using HPS.hps;

public class Emergency : global::System.IDisposable {
  /// <summary>
  /// Native handle; IntPtr.Zero marks a wrapper that is empty or already disposed.
  /// </summary>
  protected global::System.Runtime.InteropServices.HandleRef cptr;
  protected bool cMemOwn;

  internal Emergency(global::System.IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the current native object first if it is owned, so adopting a new pointer never drops
  /// an owned one without freeing it.
  /// </summary>
  internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
    if(cptr.Handle != global::System.IntPtr.Zero && cMemOwn)
      deleteCptr();
	cMemOwn = cMemoryOwn;
	cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
  }

  /// <summary>
  /// With takeCMemoryOwn true the wrapper stops owning the pointer and the receiver takes over
  /// freeing it; a null obj yields a zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Emergency obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      if(takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    }
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Emergency_delete(cptr);
  }
  
  ~Emergency() {
    Dispose();
  }
  
  /// <summary>
  /// Ownership is cleared before the delete and the handle zeroed after it, so calling Dispose
  /// again, or from the finalizer, does nothing.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// A null source leaves a zero, non-owning handle; otherwise the native copy is owned here.
  /// </summary>
  public Emergency(Emergency in_that) : this(global::System.IntPtr.Zero, false) {
    if(in_that == null) return;
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_Emergency_Emergency(Emergency.getCPtr(in_that));
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Codes the native side uses to classify a notice.
  /// </summary>
  public enum Code : uint {
    Unknown = 0,
    Fatal = 1,
    SoftMemoryLimit = 2,
    HardMemoryLimit = 3
  }

}

}
