/*
 * Manages the lifetime of a native hasher handle and nothing more: Dispose or the finalizer
 * deletes the native object only while this wrapper owns it.
 */
namespace HPS {

using System;

public class UTF8Hasher : global::System.IDisposable {
  protected global::System.Runtime.InteropServices.HandleRef cptr;
  protected bool cMemOwn;

  internal UTF8Hasher(global::System.IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Any handle this wrapper owns is deleted before the new one is stored, so rebinding does not
  /// leak the old native object.
  /// </summary>
  internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
      if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn)
      {
        deleteCptr();
      }
      cMemOwn = cMemoryOwn;
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HPS.UTF8Hasher obj, bool takeCMemoryOwn=false) {
      if (obj != null) {
           // Passing true hands ownership to the caller, so this wrapper will no longer delete
           // that handle.
           if (takeCMemoryOwn) obj.cMemOwn = false;
           return obj.cptr;
      } else {
           return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_UTF8Hasher_delete(cptr);
  }

  ~UTF8Hasher() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }
}

}
