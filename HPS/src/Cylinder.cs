/*
 * Holds a native cylinder handle directly, without a Kit base, and declares the Capping, Component
 * and Orientation enums used by the cylinder attribute settings. Ownership follows cMemOwn.
 * rebind deletes a previously owned object before adopting a new one, and getCPtr can pass
 * ownership to a caller by clearing the flag.
 */
using System;
using HPS;
using System.Runtime.InteropServices;


namespace HPS
{
public class Cylinder : global::System.IDisposable
{
  protected global::System.Runtime.InteropServices.HandleRef cptr;
  protected bool cMemOwn;
  internal Cylinder (global::System.IntPtr cPtr, bool cMemoryOwn)
  {
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }
  internal void rebind (global::System.IntPtr in_cptr, bool cMemoryOwn)
  {
    if(cptr.Handle != global::System.IntPtr.Zero && cMemOwn)
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
  }
  /// <summary>
  /// With takeCMemoryOwn true, this wrapper stops owning the native object and its Dispose will no
  /// longer delete it. A null obj yields a Zero handle.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(global::HPS.Cylinder obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }
  }
  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Cylinder_delete(cptr);
  }
  ~Cylinder() {
    Dispose();
  }
  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null in_that leaves a Zero handle. Otherwise the native copy is adopted with ownership.
  /// </summary>
  public Cylinder(global::HPS.Cylinder in_that) : this(global::System.IntPtr.Zero, false)  {
    if(in_that == null)
      return;
    global::System.IntPtr ret = HPS_pinvoke.HPS_Cylinder_Cylinder(global::HPS.Cylinder.getCPtr(in_that));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Both is First | Last (1 | 2 = 3).
  /// </summary>
  [global::System.Flags]
  public enum Capping : uint {
    None = 0,
    First = 1,
    Last = 2,
    Both = 3
  }

  public enum Component : uint {
    Faces = 0,
    Edges = 1
  }

  public enum Orientation : uint {
    Default = 0,
    DefaultRadii = 1,
    InvertRadii = 2,
    InvertRadiiOnly = 3,
    DefaultColors = 4,
    InvertColors = 5,
    InvertColorsOnly = 6,
    InvertAll = 7
  }
} // public class Cylinder : global::System.IDisposable
} // namespace HPS
