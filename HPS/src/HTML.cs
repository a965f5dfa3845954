/*
 * Wraps two native objects, HTML and the nested File, in disposable managed handles and exposes
 * File.Export, which passes a key path, an output file name and a template name to native code.
 * Each wrapper holds a native pointer and a flag saying whether it owns that pointer. Dispose and
 * the finalizer free the pointer natively only when it is owned. The copy constructors get a new
 * native pointer, adopt it with ownership, and then throw any exception the native side left
 * pending.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class HTML: IDisposable {
 protected HandleRef cptr;
  protected bool cMemOwn;

  internal HTML(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees the currently owned pointer before taking the new one, so repointing a wrapper never
  /// leaks it; a borrowed or zero pointer is simply dropped.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if ( ( cptr.Handle != IntPtr.Zero ) && cMemOwn ) {
      deleteCptr();
    }
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  /// <summary>
  /// With takeCMemoryOwn the caller takes over the native object and this wrapper will no longer
  /// free it; a null wrapper maps to a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(HTML obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      if(takeCMemoryOwn) {
        obj.cMemOwn = false;
      }
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
      HPS_pinvoke_hps_sprk_html.HPS_HTML_delete(cptr);
  }

  ~HTML() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          // Ownership is cleared before deleteCptr, so a second Dispose or the finalizer never
          // frees the same pointer twice.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }

      GC.SuppressFinalize(this);
    }
  }

  public HTML(HTML in_that) : this(IntPtr.Zero, false) {
    if(in_that != null) {
      {
        IntPtr rtn_cptr = HPS_pinvoke_hps_sprk_html.HPS_HTML_HTML(HTML.getCPtr(in_that));
        rebind(rtn_cptr, true);
        if (HPS_pinvoke_hps_sprk_html.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_html.HPSPendingException.Get();
      }
    }
  }

public class File: IDisposable {
 protected HandleRef cptr;
  protected bool cMemOwn;

  internal File(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if ( ( cptr.Handle != IntPtr.Zero ) && cMemOwn ) {
      deleteCptr();
    }
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  internal static HandleRef getCPtr(File obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      if(takeCMemoryOwn) {
        obj.cMemOwn = false;
      }
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
      HPS_pinvoke_hps_sprk_html.HPS_HTML_File_delete(cptr);
  }

  ~File() {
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


  public static void Export(KeyPath in_key_path, System.String in_file_name, System.String in_template_name) {
    HPS_pinvoke_hps_sprk_html.HPS_HTML_File_Export(Object.getCPtr(in_key_path), in_file_name, in_template_name);
    // Native failures arrive through a registered callback rather than a return value, so the
    // pending exception has to be checked and thrown here.
    if (HPS_pinvoke_hps_sprk_html.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_html.HPSPendingException.Get();
  }

  public File(File in_that) : this(IntPtr.Zero, false) {
    if(in_that != null) {
      {
        IntPtr rtn_cptr = HPS_pinvoke_hps_sprk_html.HPS_HTML_File_File(File.getCPtr(in_that));
        rebind(rtn_cptr, true);
        if (HPS_pinvoke_hps_sprk_html.HPSPendingException.Pending) throw HPS_pinvoke_hps_sprk_html.HPSPendingException.Get();
      }
    }
  }
 
}
 
}
}
