/*
 * Holds a native infinite-line handle and defines the Line/Ray type used by the glyph and key
 * wrappers. Copies are made on the native side, and the ownership flag decides which wrapper frees
 * the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
  public class InfiniteLine : System.IDisposable {
    protected  HandleRef cptr;
    protected bool cMemOwn;
    internal InfiniteLine(IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Frees any native object this wrapper already owns before adopting the new pointer, so
    /// rebinding does not leak.
    /// </summary>
    internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
      if(cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }

    /// <summary>
    /// With takeCMemoryOwn true the wrapper gives up ownership, so its Dispose will not delete a
    /// handle the callee now owns; null yields a zero handle.
    /// </summary>
    internal static HandleRef getCPtr(InfiniteLine obj, bool takeCMemoryOwn = false) {
      if(obj != null) {
        if (takeCMemoryOwn) obj.cMemOwn = false;
        return obj.cptr;
      } else
        return new HandleRef(null, IntPtr.Zero);
    }

    protected virtual internal void deleteCptr() {
      HPS_pinvoke.HPS_InfiniteLine_delete(cptr);
    }

    ~InfiniteLine() {
      Dispose();
    }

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

    public InfiniteLine(InfiniteLine in_that) : this(IntPtr.Zero, false) {
      if (in_that == null)
        return;
      IntPtr ret = HPS_pinvoke.HPS_InfiniteLine_InfiniteLine(InfiniteLine.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    public enum Type : uint {
      Line,
      Ray
    }


  }

}
