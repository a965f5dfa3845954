/*
 * Runs selections in a window through the native engine: by point, area, polygon, line, shell,
 * volume or ray. Every query follows the same path. It makes a fresh SelectionResults, passes its
 * handle to the native call to be filled, and rethrows any exception the native side left pending.
 * If the filled object's Type() differs from its ObjectType(), it is replaced by what
 * HPSInternalTypeCast.castObject returns. Each query has two overloads: one takes a
 * SelectionOptionsKit and one does not, and they call separate native entry points.
 */
namespace HPS
{
  using global::System;
  using global::System.Runtime.InteropServices;

  public class SelectionControl : Control {
    /// <summary>
    /// Adopts an existing native pointer as is. The public constructors start here with a zero
    /// pointer and no ownership, then rebind.
    /// </summary>
    internal SelectionControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }
    protected internal override void deleteCptr() {
        HPS_pinvoke.HPS_SelectionControl_delete(this.cptr);
    }
    ~SelectionControl() {
      this.Dispose();
    }

    /// <summary>
    /// Releases this class's native object through its own delete entry point before base.Dispose
    /// runs. Clearing cMemOwn first means a repeated call or the finalizer deletes nothing more.
    /// </summary>
    public override void Dispose() {
      lock(this) {
        if (this.cptr.Handle != IntPtr.Zero) {
          if (this.cMemOwn) {
            this.cMemOwn = false;
            deleteCptr();
          }
          this.cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// The null test casts to Key, so it uses Key's equality operator. A null window returns early
    /// and leaves an unowned wrapper with a zero handle.
    /// </summary>
    public SelectionControl(WindowKey in_window) : this(IntPtr.Zero, false) {
      if ((Key)in_window == (Key)null) return;
      // The window's handle comes from Object.getCPtr without taking ownership. The window wrapper
      // still owns its native object.
      IntPtr __ptr = HPS_pinvoke.HPS_SelectionControl_SelectionControl_0(Object.getCPtr(in_window));
      // Ownership is taken before the exception check, so if the check throws, the native control
      // is still freed later by Dispose or the finalizer.
      this.rebind(__ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }

    }
    /// <summary>
    /// Builds an owned native copy of another control. A null argument leaves a zero handle, as in
    /// the window constructor.
    /// </summary>
    public SelectionControl(SelectionControl in_that) : this(IntPtr.Zero, false) {
      if ((object)in_that == null) return;
      IntPtr __ptr = HPS_pinvoke.HPS_SelectionControl_SelectionControl_1(Object.getCPtr(in_that));
      this.rebind(__ptr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }

    }
    /// <summary>
    /// Reports the type as the native object gives it. The Select methods compare this kind of
    /// value with Type() on their results.
    /// </summary>
    public override Type ObjectType() {
      Type __ret = HPS_pinvoke.HPS_SelectionControl_ObjectType(this.cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return __ret;
    }
    /// <summary>
    /// The returned ulong comes straight from the native call. out_results is always a new object,
    /// so results from an earlier call are never reused.
    /// </summary>
    public ulong SelectByPoint(Point in_location, SelectionOptionsKit in_options, out SelectionResults out_results) {
      // The empty results object exists only so its handle can be passed for the native side to
      // fill.
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByPoint_0(this.cptr,  ref in_location, Object.getCPtr(in_options), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      // The recast runs only after the exception check, so a failed selection throws before
      // out_results is looked at.
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// Same as the overload above, but without a SelectionOptionsKit. The native entry point used
    /// here takes only the point and the results handle.
    /// </summary>
    public ulong SelectByPoint(Point in_location, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByPoint_1(this.cptr,  ref in_location, Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// The rectangle is passed by ref to the native call. Changes the native side makes to it stay
    /// in this local copy and never reach the caller.
    /// </summary>
    public ulong SelectByArea(Rectangle in_area, SelectionOptionsKit in_options, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByArea_0(this.cptr,  ref in_area, Object.getCPtr(in_options), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    public ulong SelectByArea(Rectangle in_area, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByArea_1(this.cptr,  ref in_area, Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// The point count goes over as a UInt64 together with a pointer to the first point. For
    /// example, a three-point polygon sends 3 and the address of in_points[0].
    /// </summary>
    public ulong SelectByPolygon(Point[] in_points, SelectionOptionsKit in_options, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret;
      unsafe {
        // fixed pins the array so the garbage collector cannot move it while native code reads it.
        // An empty array gives a null pointer with a count of 0. A null array throws at
        // in_points.Length before the native call.
        fixed (Point *ptrTo_in_points = in_points) {
        __ret = HPS_pinvoke.HPS_SelectionControl_SelectByPolygon_0(this.cptr,  (UInt64) in_points.Length, (IntPtr) ptrTo_in_points, Object.getCPtr(in_options), Object.getCPtr(out_results));
      // The pending-exception check runs inside the fixed block, so a throw also unpins the array
      // as it leaves.
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
        }
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// Polygon selection without options. It pins and passes the points exactly as the overload
    /// above does.
    /// </summary>
    public ulong SelectByPolygon(Point[] in_points, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret;
      unsafe {
        fixed (Point *ptrTo_in_points = in_points) {
        __ret = HPS_pinvoke.HPS_SelectionControl_SelectByPolygon_1(this.cptr,  (UInt64) in_points.Length, (IntPtr) ptrTo_in_points, Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
        }
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// Builds the line from the points in array order. It is marshalled the same way as the
    /// polygon: pinned array, UInt64 count, pointer to the first element.
    /// </summary>
    public ulong SelectByLine(Point[] in_points, SelectionOptionsKit in_options, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret;
      unsafe {
        fixed (Point *ptrTo_in_points = in_points) {
        __ret = HPS_pinvoke.HPS_SelectionControl_SelectByLine_0(this.cptr,  (UInt64) in_points.Length, (IntPtr) ptrTo_in_points, Object.getCPtr(in_options), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
        }
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// Line selection without options. It uses the same pinning and count rules as the other
    /// point-array queries.
    /// </summary>
    public ulong SelectByLine(Point[] in_points, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret;
      unsafe {
        fixed (Point *ptrTo_in_points = in_points) {
        __ret = HPS_pinvoke.HPS_SelectionControl_SelectByLine_1(this.cptr,  (UInt64) in_points.Length, (IntPtr) ptrTo_in_points, Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
        }
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// Selects with shell geometry described by a kit. Only the kit's handle is passed, and the kit
    /// keeps ownership.
    /// </summary>
    public ulong SelectByShell(ShellKit in_shell, SelectionOptionsKit in_options, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByShell_0(this.cptr, Object.getCPtr(in_shell), Object.getCPtr(in_options), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    public ulong SelectByShell(ShellKit in_shell, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByShell_1(this.cptr, Object.getCPtr(in_shell), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// Selects with an existing shell in the scene through its key, not a kit. This overload and
    /// the one below call their own native entry points.
    /// </summary>
    public ulong SelectByShell(ShellKey in_shell, SelectionOptionsKit in_options, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByShell_2(this.cptr, Object.getCPtr(in_shell), Object.getCPtr(in_options), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    public ulong SelectByShell(ShellKey in_shell, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByShell_3(this.cptr, Object.getCPtr(in_shell), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// The cuboid is a value passed by ref. The caller's own variable is not affected by the call.
    /// </summary>
    public ulong SelectByVolume(SimpleCuboid in_volume, SelectionOptionsKit in_options, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByVolume_0(this.cptr,  ref in_volume, Object.getCPtr(in_options), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    public ulong SelectByVolume(SimpleCuboid in_volume, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByVolume_1(this.cptr,  ref in_volume, Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// The start point and direction are both passed by ref as local copies. The direction is
    /// passed as given, with no check or normalising in this wrapper.
    /// </summary>
    public ulong SelectByRay(Point in_start_point, Vector in_direction, SelectionOptionsKit in_options, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByRay_0(this.cptr,  ref in_start_point,  ref in_direction, Object.getCPtr(in_options), Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
    /// <summary>
    /// Ray selection without options. It follows the same results and recast path as every other
    /// query.
    /// </summary>
    public ulong SelectByRay(Point in_start_point, Vector in_direction, out SelectionResults out_results) {
      out_results = new SelectionResults();
      ulong __ret = HPS_pinvoke.HPS_SelectionControl_SelectByRay_1(this.cptr,  ref in_start_point,  ref in_direction, Object.getCPtr(out_results));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      if (out_results.Type() != out_results.ObjectType()) out_results = (SelectionResults)(object)hps.HPSInternalTypeCast.castObject(out_results);

      return __ret;
    }
  }
}
