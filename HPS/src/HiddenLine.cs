/*
 * Holds a native hidden-line object behind a handle with an ownership flag, so that only an owning
 * wrapper deletes it, and defines the algorithm flags that hidden-line settings take.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class HiddenLine : IDisposable {
  protected HandleRef cptr;
  protected bool cMemOwn;
  internal HiddenLine(IntPtr cPtr, bool cMemoryOwn)
  {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the current native object first if this wrapper owns it, so adopting a new pointer
  /// does not leave the old one behind.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
  {
    if(cptr.Handle != IntPtr.Zero && cMemOwn)
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }


  /// <summary>
  /// Passing true hands ownership to the caller: this wrapper will then no longer delete the native
  /// object when disposed.
  /// </summary>
  internal static HandleRef getCPtr(HiddenLine obj, bool takeCMemoryOwn = false)
  {
    if(obj != null) {
      if(takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    } else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~HiddenLine()
  {
    Dispose();
  }

  protected internal virtual void deleteCptr()
  {
    HPS_pinvoke.HPS_HiddenLine_delete(cptr);
  }

  public virtual void Dispose()
  {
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

  [Flags]
  public enum
  Algorithm : uint {
    None = 0,

    ZBuffer = 1 << 0,

    ZSort = 1 << 1,
  }

  public HiddenLine(HiddenLine in_that) : this(IntPtr.Zero, false)
  {
    if(in_that == null)
      return;
    IntPtr inst = HPS_pinvoke.HPS_HiddenLine_HiddenLine(HiddenLine.getCPtr(in_that));
    rebind(inst, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();

    }
  }
}

}
