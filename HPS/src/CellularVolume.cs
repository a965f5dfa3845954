/*
 * Wraps a native cellular-volume object behind a handle and tracks whether this wrapper owns that
 * native memory, so Dispose or the finalizer deletes it at most once. The copy constructor asks
 * the native side for a copy, takes ownership of it, and rethrows any exception the native call
 * left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class CellularVolume : IDisposable {
  protected HandleRef cptr;
  protected bool      cMemOwn;
  internal CellularVolume(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Deletes the native object this wrapper currently owns before pointing at the new one.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != IntPtr.Zero && cMemOwn)
      deleteCptr();

    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }
  internal static HandleRef getCPtr(CellularVolume obj,
                                    bool           takeCMemoryOwn = false) {
    if (obj != null) {
      // Passing true hands ownership to the caller, so this wrapper's Dispose will no longer
      // delete the native object.
      if (takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    } else
      return new HandleRef(null, IntPtr.Zero);
  }
  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_CellularVolume_delete(cptr);
  }
  ~CellularVolume() {
    Dispose();
  }
  public virtual void Dispose() {
    lock (this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          // Cleared before deleting, so a repeated Dispose call skips the delete.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public CellularVolume(CellularVolume in_that)
      : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    IntPtr cPtr = HPS_pinvoke.HPS_CellularVolume_CellularVolume(
        CellularVolume.getCPtr(in_that));
    this.rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  public enum CellType {
    Simplex    = 0,
    Pyramid    = 1,
    Wedge      = 2,
    Box        = 3,
    Face       = 4,
    Polyhedron = 5,
    Mixed      = 6,
    Separator  = (-1)
  }
  public enum Component : uint {
    Faces    = 0,
    Edges    = 1,
    Vertices = 2
  }
}
} // namespace HPS
