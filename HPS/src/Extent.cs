/*
 * Wraps a native extent handle together with a flag saying whether this wrapper must free it.
 * Dispose and the finalizer delete the native object only when owned, then zero the handle; the
 * copy constructor creates a native copy and takes ownership of it.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class Extent : IDisposable {
  protected HandleRef cptr;
  protected bool cMemOwn;

  internal Extent(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees the previous native object first, but only if this wrapper owned it.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if(cptr.Handle != IntPtr.Zero && cMemOwn)
       deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(Extent obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      /* Used by operators that take a reference to this object and persist it (like assign).
         This allows proper management of memory. */
      if(takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  public enum ClipRegion : uint {
    Include = 0,
    Ignore = 1 << 0,
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Extent_delete(cptr);
  }

  ~Extent() {
    Dispose();
  }

  /// <summary>
  /// Clearing cMemOwn before deleting and zeroing the handle make any later call, such as from the
  /// finalizer, a no-op.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null argument leaves this wrapper with a zero, unowned handle.
  /// </summary>
  public Extent(Extent in_that) : this(IntPtr.Zero, false) {
    if(in_that == null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_Extent_Extent(Extent.getCPtr(in_that));
    rebind(ret, true);
    // The copy is already bound and owned here, so throwing still lets Dispose free it.
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
}

}
