/*
 * Base wrapper that holds a native drawing object, plus the enums that drawing attributes
 * use. Subclasses share the handle and the ownership flag. rebind swaps in another native object,
 * getCPtr hands the handle to native calls and can pass ownership away, and Dispose deletes the
 * native object through the virtual deleteCptr only while this wrapper owns it.
 */
using System;

namespace HPS {
/// <include file='include/drawing.xml' path='class[@name="Drawing"]/entry/*' />
public class Drawing : System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call that receives it is running, so the
  /// finalizer cannot run mid-call.
  /// </summary>
  protected System.Runtime.InteropServices.HandleRef cptr;
  /// <summary>
  /// When true, Dispose deletes the native object; when false it only drops the pointer.
  /// </summary>
  protected bool cMemOwn;

  internal Drawing(System.IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// An owned native object is released before the new pointer is stored, so rebinding does not
  /// leak it. Constructors call this right after starting from a zero handle, so nothing is deleted
  /// there.
  /// </summary>
  internal void rebind(System.IntPtr in_cptr, bool cMemoryOwn)
  { if(cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn; cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr); }

  /// <summary>
  /// A null object yields a zero handle. With takeCMemoryOwn set, obj stops owning its native
  /// object, so its own Dispose will not delete what the receiver now holds.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(Drawing obj, bool takeCMemoryOwn=false) {
    if(obj != null) { if(takeCMemoryOwn) obj.cMemOwn = false; return obj.cptr; } else return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }


  /// <include file='include/drawing.xml' path='class[@name="Drawing"]/enum[@name="Handedness"]/*' />
  [Flags]
  public enum Handedness : uint { None = 0, Left = 1, Right = 2 }

  /// <include file='include/drawing.xml' path='class[@name="Drawing"]/enum[@name="Overlay"]/*' />
  public enum Overlay : uint { None = 0, Default = 1, WithZValues = 2, InPlace = 3 }

  /// <include file='include/drawing.xml' path='class[@name="Drawing"]/enum[@name="ClipSpace"]/*' />
  public enum ClipSpace : uint { Window = 0, World = 1, Object = 2 }

  /// <include file='include/drawing.xml' path='class[@name="Drawing"]/enum[@name="ClipOperation"]/*' />
  public enum ClipOperation : uint { Keep = 0, Remove = 1 }

  ~Drawing() { Dispose(); }
  /// <summary>
  /// Virtual so that each subclass deletes through its own native destructor; Dispose calls it only
  /// for owned objects.
  /// </summary>
  protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_Drawing_delete(cptr); }

  /// <include file='include/drawing.xml' path='class[@name="Drawing"]/method[@name="Dispose"]/overload[@name="Dispose()"]/*' />
  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if(cMemOwn) { cMemOwn = false; deleteCptr();; }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <include file='include/drawing.xml' path='class[@name="Drawing"]/method[@name="constructor__1"]/*' />
  public Drawing(HPS.Drawing in_that) : this(System.IntPtr.Zero, false) {
    // A null source leaves this wrapper with a zero, unowned handle instead of copying.
    if (in_that == null) return;
    var o = HPS_pinvoke.HPS_Drawing_Drawing(getCPtr(in_that)); rebind(o, true); if(HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); } }
}
}
