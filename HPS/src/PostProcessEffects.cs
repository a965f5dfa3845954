/*
 * Wraps native post-processing setting objects in disposable managed classes. Each wrapper holds a
 * native handle and a flag saying whether the wrapper must free it. All three classes share one
 * lifecycle: a wrapper is built over an existing handle or as a native copy of another wrapper,
 * rebind swaps the handle, getCPtr hands it to native calls, and Dispose or the finalizer frees it
 * once through deleteCptr. The nested classes also carry the Quality and Shape choices used by the
 * effects control.
 */
namespace HPS
{
using System;
using System.Runtime.InteropServices;

public class PostProcessEffects : IDisposable {
  /// <summary>
  /// Native pointer; zero means the wrapper currently refers to no native object.
  /// </summary>
  protected HandleRef cptr;
  /// <summary>
  /// True only when this wrapper must delete the native object; false for borrowed handles or after
  /// ownership was handed away.
  /// </summary>
  protected bool      cMemOwn;

  internal PostProcessEffects(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the old native object first if this wrapper owned it, so swapping handles never leaks
  /// an owned object.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  /// <summary>
  /// With takeCMemoryOwn the wrapper stops owning the handle, so Dispose will no longer delete it
  /// and the receiver becomes responsible. A null wrapper yields a zero handle instead of throwing.
  /// </summary>
  internal static HandleRef getCPtr(PostProcessEffects obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_PostProcessEffects_delete(cptr);
  }

  ~PostProcessEffects() {
    Dispose();
  }

  /// <summary>
  /// Safe to call repeatedly: after the first run the handle is zero, so later calls and the
  /// finalizer free nothing. Ownership is cleared before deleteCptr, so the delete runs only once.
  /// </summary>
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

  /// <summary>
  /// Starts as an empty, non-owning wrapper and stays that way for a null in_that. Otherwise it
  /// takes ownership of the native copy before checking for a pending native exception, so the copy
  /// is still freed on Dispose if that check throws.
  /// </summary>
  public PostProcessEffects(PostProcessEffects in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;

    IntPtr ptr = HPS_pinvoke.HPS_PostProcessEffects_PostProcessEffects(getCPtr(in_that));
    rebind(ptr, true);

    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

public class AmbientOcclusion : IDisposable {
  protected HandleRef cptr;
  protected bool      cMemOwn;

  internal AmbientOcclusion(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  internal static HandleRef getCPtr(AmbientOcclusion obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_PostProcessEffects_AmbientOcclusion_delete(cptr);
  }

  ~AmbientOcclusion() {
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

  /// <summary>
  /// Same copy pattern as the outer class, using the ambient occlusion native copy and delete.
  /// </summary>
  public AmbientOcclusion(AmbientOcclusion in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;

    IntPtr ptr = HPS_pinvoke.HPS_PostProcessEffects_AmbientOcclusion_AmbientOcclusion(getCPtr(in_that));
    rebind(ptr, true);

    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public enum Quality : uint {
    Fastest = 0, 
    Nicest = 1, 
  }
}

public class Bloom : IDisposable {
  protected HandleRef cptr;
  protected bool      cMemOwn;

  internal Bloom(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  internal static HandleRef getCPtr(Bloom obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_PostProcessEffects_Bloom_delete(cptr);
  }

  ~Bloom() {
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

  /// <summary>
  /// Same copy pattern, using the bloom native copy and delete.
  /// </summary>
  public Bloom(Bloom in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;

    IntPtr ptr = HPS_pinvoke.HPS_PostProcessEffects_Bloom_Bloom(getCPtr(in_that));
    rebind(ptr, true);

    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public enum Shape : uint {
    Star = 0, 
    Radial = 1, 
  }
}
}
}
