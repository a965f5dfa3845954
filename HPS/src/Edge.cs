/*
 * Wraps a native edge object behind a HandleRef and tracks whether this wrapper owns it, so the
 * native memory is freed at most once, through Dispose or the finalizer. The copy constructor
 * starts from a zero, unowned handle and then rebinds to a new native copy, so a null source
 * leaves an empty wrapper.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class Edge : System.IDisposable {
  protected HandleRef cptr;
  protected bool cMemOwn;

  internal Edge(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees the old native object first, and only when this wrapper owns it, so rebinding does not
  /// leak it.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if(cptr.Handle != IntPtr.Zero && cMemOwn)
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  internal static HandleRef getCPtr(Edge obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      // Once ownership passes to the caller, this wrapper's Dispose no longer deletes the native
      // object.
      if(takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    } else return new HandleRef(null, System.IntPtr.Zero);
  }
  
  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Edge_delete(cptr);
  }
 
  ~Edge() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        // Zeroing the handle makes any later Dispose call do nothing.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  #region SizeUnits enum
  public enum SizeUnits : uint {
    ScaleFactor = 0,
    ObjectSpace = 1,
    SubscreenRelative = 2,
    WindowRelative = 3,
    WorldSpace = 4,
    Points = 5,
    Pixels = 6
  }
  #endregion
  public Edge(Edge in_that) : this(IntPtr.Zero, false) {
    if(in_that == (Edge)null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_Edge_Edge(Edge.getCPtr(in_that));
    this.rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
}
}
