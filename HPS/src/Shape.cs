/*
 * Wraps a native point-shape object that managed code can only copy from another Shape and
 * release. rebind and getCPtr track which wrapper owns the native object, and Dispose or the
 * finalizer deletes an owned object at most once.
 */
namespace HPS
{
using System;
using System.Runtime.InteropServices;

using HPS.hps;


/// <summary>
/// This class defines the shape of a point.
/// This class is underlyingly implemented with value-semantics, so that instances of this type must be explicitly cloned if duplicates are desired.
/// </summary>
public class Shape : IDisposable
{
  protected HandleRef cptr;

  protected bool cMemOwn;


  /// <summary>
  /// Default names four preset shapes with the values 0 to 3.
  /// </summary>
  public enum
  Default : uint {
    Rectangle = 0,

    RoundedRectangle = 1,

    Oval = 2,

    Ellipse = 3
  }


  internal Shape(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }


  internal void
  rebind(IntPtr in_cptr, bool cMemoryOwn) {
    // An owned object is deleted before the new pointer is taken.
    if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }


  internal static HandleRef
  getCPtr(Shape obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      // With takeCMemoryOwn the receiver becomes responsible for deletion; null gives a zero
      // handle.
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }


  protected internal virtual void
  deleteCptr() {
    HPS_pinvoke.HPS_Shape_delete(cptr);
  }


  ~ Shape() {
    Dispose();
  }


  public virtual void
  Dispose() {
    lock (this) {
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
  /// Constructs a Shape given another Shape.
  /// </summary>
  /// <param name="in_that">
  /// Shape to assign the new Shape values from.
  /// </param>
  public Shape(Shape in_that) : this(IntPtr.Zero, false) {
    // A null source leaves the zero handle, so this Shape refers to no native object.
    if (in_that == null) {
      return;
    }
    IntPtr __ret = HPS_pinvoke.HPS_Shape_Shape(Shape.getCPtr(in_that));
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }
}
}
