/*
 * Wraps a native key path: the keys from a leaf segment or geometry up through includes to the
 * window, along which attributes and coordinates are resolved. The constructors create an owned
 * native path; Dispose frees it only while owned. Every native call is followed by the
 * pending-error check.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public class KeyPath : Object {
  internal KeyPath(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_KeyPath_delete(cptr);
  }

  ~KeyPath() {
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

  public KeyPath() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke.HPS_KeyPath_KeyPath_0();
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// A path of the given keys, leaf first, such as the event path a mouse or touch state carries.
  /// </summary>
  public KeyPath(Key[] in_path) : this(IntPtr.Zero, false) {
    IntPtr[] p_in_path;
    KeyArray.ToCptrArray(in_path, out p_in_path);
    IntPtr ret = HPS_pinvoke.HPS_KeyPath_KeyPath_1(p_in_path, in_path.Length);
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Converts in_point from in_space to in_output_space through the cameras and modelling matrices
  /// along this path; the native call reads in_point, writes out_point and its bool is returned as
  /// is.
  /// </summary>
  public bool ConvertCoordinate(Coordinate.Space in_space, Point in_point, Coordinate.Space in_output_space, out Point out_point) {
    bool ret = HPS_pinvoke.HPS_KeyPath_ConvertCoordinate(cptr, in_space, ref in_point, in_output_space, out out_point);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}
}
