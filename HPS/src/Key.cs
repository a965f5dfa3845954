/*
 * Wraps a native key, the handle of one item in the scene database (a segment, a piece of geometry,
 * an include, a style, a portfolio ...). The wrapper owns the key handle it is made with and frees
 * it on Dispose; deleting the item itself is Delete. Every native call is followed by the
 * pending-error check.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class Key : Object {
  internal Key(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_Key_delete(cptr);
  }

  ~Key() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// An empty key for a native call to fill through its handle.
  /// </summary>
  public Key() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke.HPS_Key_Key_0();
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Deletes the item this key refers to from the database; the wrapper keeps its handle, and
  /// later calls through it raise InvalidObjectException.
  /// </summary>
  public void Delete() {
    HPS_pinvoke.HPS_Key_Delete(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override HPS.Type ObjectType() {
    HPS.Type ret = HPS_pinvoke.HPS_Key_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}
}
