/*
 * Holds the enumerations that the other transparency wrappers pass to the native core. It also
 * wraps a native transparency object whose only public operation is copying. Whether the wrapper
 * owns the native pointer decides whether Dispose or the finalizer deletes it.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class Transparency : IDisposable {
  [Flags]
  public enum Method : uint {
    None = 0x0000,
    Blended = 0x0001,
    ScreenDoor = 0x0002
  }

  public enum Algorithm : uint {
    None = 0x00,
    Painters = 0x01,
    ZSortNicest = 0x02,
    ZSortFastest = 0x03,
    DepthPeeling = 0x04,
    WeightedBlended = 0x05
  }
  public enum Preference : int {
    Nicest,
    Fastest
  }
  public enum AreaUnits : uint {
    Percent = 0x00,
    Pixels  = 0x01
  }

  internal Transparency(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the currently owned native object before adopting the new pointer; a wrapper that
  /// holds a zero handle deletes nothing here.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  /// <summary>
  /// Passing true hands ownership away, so this wrapper will no longer delete the object; a null
  /// wrapper yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(Transparency obj,bool takeCMemoryOwn=false) {
    if (obj != null) {
      if(takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Transparency_delete(cptr);
  }

  ~Transparency() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          // Ownership is cleared before deleting, so a second Dispose or the finalizer cannot free
          // the same object twice.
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
public Transparency (Transparency in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_Transparency_Transparency(Transparency.getCPtr(in_that,false));
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
#endregion
}

} // namespace HPS
