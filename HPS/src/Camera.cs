/*
 * Wraps a native camera object with the owned-handle pattern that Bounding uses: a HandleRef plus
 * an ownership flag decide whether Dispose or the finalizer frees the native memory. The copy
 * constructor asks the native library for a copy of another camera and takes ownership of it. It
 * throws any pending native exception before returning. The nested Projection enum names the
 * projection kinds that camera controls accept and report.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
  /// <summary>
  /// The Camera class represents the set of parameters that control the view of a geometry database. It dictates the positioning of the camera, the field of view, the use of projections, and near-limit settings.
  /// </summary>
  public class Camera : IDisposable {
    protected HandleRef cptr;
    /// <summary>
    /// True while this wrapper must delete the native camera; Dispose clears it before deleting.
    /// </summary>
    protected bool cMemOwn;
    
    internal Camera(nint cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Deletes any currently owned native camera before attaching the new pointer, so reattaching
    /// does not leak.
    /// </summary>
    internal void rebind(nint in_cptr, bool cMemoryOwn) {
      if (cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }
    
    /// <summary>
    /// Gives a Zero handle for null. With takeCMemoryOwn true, the wrapper stops owning its native
    /// camera, so Dispose will no longer delete it.
    /// </summary>
    internal static HandleRef getCPtr(Camera obj, bool takeCMemoryOwn = false) {
      if (obj != null) 
      {
        if (takeCMemoryOwn)
          obj.cMemOwn = false;
        return obj.cptr;
      }
      else
        return new HandleRef(null, System.IntPtr.Zero);
    }
    protected internal virtual void deleteCptr() {
      HPS_pinvoke.HPS_Camera_delete(cptr);
    }
    
    ~Camera() {
      Dispose();
    }
    /// <summary>
    /// Calls &lt;tt&gt;deleteCptr()&lt;/tt&gt; which deletes the memory pointed to by the &lt;tt&gt;cptr&lt;/tt&gt; pointer and sets &lt;tt&gt;cptr&lt;/tt&gt; to null, provided C-memory ownership is true.
    /// </summary>
    public virtual void Dispose() {
      // The lock and the Zero handle make a repeated Dispose a no-op, and SuppressFinalize keeps
      // the finalizer from running afterwards.
      lock(this) {
        if (cptr.Handle != System.IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }
    

/// <summary>
/// Constructs an instance of the Camera class.
/// </summary>
/// <param name="in_that">Nothing.
/// </param>
public Camera(Camera in_that) : this(System.IntPtr.Zero, false) {
        // A null source leaves an empty, non-owning wrapper and skips the native copy.
        if (in_that == null) return;
          nint a = HPS_pinvoke.HPS_Camera_Camera(HPS.Camera.getCPtr(in_that, false));
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        
/// <summary>
/// The Projection enum enumerates the valid types of camera projections.
/// </summary>
/// <value>Valid values
/// eDefault - The default projection type.
/// ePerspective - The projection type of Perspective.
/// eOrthographic - The projection type of Orthographic.
/// eStretched - The projection type of eStretched. Not a true mode in H2.
/// </value>
public enum Projection : uint {
  /// <summary>
  /// Default is 1 rather than 0, so a zero-initialized Projection matches none of the named values.
  /// </summary>
  Default = 1,
  Perspective = 2,
  Orthographic = 3,
  Stretched = 4,
}
	}
}
