/*
 * Holds a native key hasher pointer plus a flag saying whether this object must delete it. getCPtr
 * can hand ownership to the caller, and rebind swaps pointers. Dispose, also run by the finalizer,
 * deletes only an owned pointer.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class KeyHasher : IDisposable {
  protected HandleRef cptr;
  protected bool cMemOwn;

  internal KeyHasher(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    // An owned old pointer is deleted first, or it would leak.
    if(cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  internal static HandleRef getCPtr(KeyHasher obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      // The caller now owns the pointer, so Dispose won't delete it.
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_KeyHasher_delete(cptr);
  }

  ~KeyHasher() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

}

}
