/*
 * Defines the codes for whether a trim piece is a line or a curve and whether a trim keeps or
 * removes. It also wraps a native trim object whose only public operation is copying, and deletes
 * that object only while it owns it.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class Trim : IDisposable {
  public enum Type : uint {
    Line  = 0x00,
    Curve = 0x01
  }
  public enum Operation : uint {
    Keep   = 0x00,
    Remove = 0x01
  }

  internal Trim(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees an owned object before taking the new pointer, so an owned old object is not leaked by
  /// rebinding.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  internal static HandleRef getCPtr(Trim obj,bool takeCMemoryOwn=false) {
    if (obj != null) {
      if(takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Trim_delete(cptr);
  }

  ~Trim() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          // Ownership is dropped first so the delete cannot repeat.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  protected HandleRef cptr;
  protected bool cMemOwn;

#region Constructors
public Trim (Trim in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return ;
  // Copies through native code; passing false leaves in_that still owning its object.
  IntPtr ret = HPS_pinvoke.HPS_Trim_Trim(Trim.getCPtr(in_that,false));
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
#endregion
}

} // namespace HPS
