/*
 * Holds one native cutting-section object behind a handle and either owns or borrows its memory,
 * and defines the option enums that the attribute control, kit and key classes take and return.
 * Every instance starts with a zero handle and gets a native object through rebind, which first
 * frees any object it already owned. Dispose and the finalizer release the native object at most
 * once, and only while this wrapper owns it.
 */
using System;

namespace HPS {
public class CuttingSection : System.IDisposable {
  protected System.Runtime.InteropServices.HandleRef cptr;
  /// <summary>
  /// True when this wrapper must delete the native object. False for borrowed handles, or once
  /// ownership has been handed off.
  /// </summary>
  protected bool cMemOwn;

  internal CuttingSection(System.IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal void rebind(System.IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != System.IntPtr.Zero && cMemOwn)
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);
  }

  /// <summary>
  /// Passing true hands ownership to the caller: the wrapper keeps its handle but will no longer
  /// delete it. A null object maps to a zero handle.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(CuttingSection obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      if( takeCMemoryOwn )
        obj.cMemOwn = false;
      return obj.cptr;
    }
    return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_CuttingSection_delete(cptr);
  }

  ~CuttingSection() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public CuttingSection(CuttingSection in_that) : this(System.IntPtr.Zero, false) {
    if (in_that == null)
      return;
    System.IntPtr ptr = HPS_pinvoke.HPS_CuttingSection_CuttingSection(getCPtr(in_that));
    rebind(ptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public enum CappingLevel : uint {
    Entity = 0,
    Segment = 1,
    SegmentTree = 2
  }

  [Flags]
  public enum CappingUsage : uint {
    Off = 0,
    On = 1,
    Visibility = 2
  }
  
  public enum CuttingLevel : uint {
    Global = 0,
    Local = 1
  }

  public enum GatheringLevel : uint {
    Segment = 0,
    SegmentTree = 1
  }
  
  public enum MaterialPreference : uint {
    Explicit = 0,
    Implicit = 1
  }

  public enum Mode : uint {
    None = 0,
    Round = 1,
    Square = 2,
    Plane = 3
  }
  
  public enum ToleranceUnits : uint {
    Percent = 0,
    WorldSpace = 1
  }
}
}
