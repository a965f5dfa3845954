/*
 * Wraps a native two-dimensional point made of an X and a Y ShapeCoordinate. Unlike the element
 * and kit wrappers it has no base class, so it keeps its own handle, ownership flag, rebind,
 * getCPtr and Dispose. Its constructors create the native point from two coordinates, from two
 * floats or from another point, and then take ownership. The x and y properties cross into the
 * native layer on every read or write.
 */
namespace HPS {
/// <summary>
/// The &lt;b&gt;ShapePoint&lt;/b&gt; class describes the location of a point
/// by an X and a Y &lt;b&gt;ShapeCoordinate&lt;/b&gt;.
/// </summary>
public class ShapePoint  : System.IDisposable {
	/// <summary>
	/// Handle to the native point; it is zero after Dispose or after copying from a null source.
	/// </summary>
	protected System.Runtime.InteropServices.HandleRef cptr;
  	/// <summary>
  	/// True while this wrapper is responsible for deleting the native point.
  	/// </summary>
  	protected bool cMemOwn;

	/// <summary>
	/// Only records the pointer and ownership; no native call is made here.
	/// </summary>
	internal ShapePoint(global::System.IntPtr cPtr, bool cMemoryOwn) {
		cMemOwn = cMemoryOwn;
		cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
		// An owned native object is freed before the new one is adopted, so rebinding an owning
		// wrapper does not leak; the constructors call this while the handle is still zero, so
		// nothing is freed then.
		if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn) deleteCptr();
		cMemOwn = cMemoryOwn;
		cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);
	}

    /// <summary>
    /// With takeCMemoryOwn true the caller takes over deletion, while this wrapper keeps the
    /// handle; a null obj yields a zero handle, and no exception is thrown.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(ShapePoint obj, bool takeCMemoryOwn = false) {
		if (obj != (ShapePoint)null) {
			if (takeCMemoryOwn) obj.cMemOwn = false;
			return obj.cptr;
		} else {
			return new System.Runtime.InteropServices.HandleRef((ShapePoint)null, global::System.IntPtr.Zero);
		}
	}
    /// \cond
	protected internal virtual void deleteCptr() {
		// Reached only from Dispose while this wrapper owns the point.
		HPS_pinvoke.HPS_ShapePoint_delete (cptr);
	}

	/// <summary>
	/// Finalizer fallback; an explicit Dispose suppresses it.
	/// </summary>
	~ShapePoint() {
		Dispose();
	}
    /// \endcond

		/// <summary>
        /// The X coordinate.
        /// </summary>
    public ShapeCoordinate x {
        // Passes the coordinate's native handle to the native setter.
        set { HPS_pinvoke.HPS_ShapePoint_x_set (cptr, ShapeCoordinate.getCPtr(value)); }
        // Every read creates a new ShapeCoordinate wrapper and has the native call fill it, so
        // each access returns a different object.
        get { ShapeCoordinate tmpValue_retvar__ = new ShapeCoordinate(); HPS_pinvoke.HPS_ShapePoint_x_get (cptr, ShapeCoordinate.getCPtr(tmpValue_retvar__)); return tmpValue_retvar__;}
    }

		/// <summary>
        /// The Y coordinate.
        /// </summary>
    public ShapeCoordinate y {
        set { HPS_pinvoke.HPS_ShapePoint_y_set (cptr, ShapeCoordinate.getCPtr(value)); }
        get { ShapeCoordinate tmpValue_retvar__ = new ShapeCoordinate(); HPS_pinvoke.HPS_ShapePoint_y_get (cptr, ShapeCoordinate.getCPtr(tmpValue_retvar__)); return tmpValue_retvar__;}
    }

  /// <summary>
  /// Free the unmanaged resource associated with the object.
  /// </summary>
  /// <remarks>
  /// Each HPS object has underlying unmanaged resources associated with it.
  /// For efficiency, they are not automatically collected by the .NET garbage collector,
  /// and so should always be manually deallocated when no longer needed.
  /// As a convenience, the destructor will do this if necessary, but it may not be
  /// run in a timely manner, and so it is recommended that users always explicitly call
  /// the Dispose() method, or enclose use of HPS objects within "using" blocks.
  /// C# 8 introduced the syntax:
  /// <code>
  ///   using var photons = new HPS.Canvas();
  /// </code>
  /// which guarantees that {{photons}} will be disposed of as soon as it falls out
  /// of scope.
  /// For compatability with earlier .NET versions, users should use one of these
  /// methods:
  /// <code>
  ///   var photons = new HPS.Canvas();
  ///   using (photons) {
  ///	   // ...
  ///	   // do something with photons
  ///	   // ...
  ///   }
  /// </code>
  /// or:
  /// <code>
  ///   var photons = new HPS.Canvas();
  ///   // ...
  ///   // do something with photons
  ///   // ...
  ///   photons.Dispose();
  /// </code>
  /// </remarks>
  public virtual void Dispose() {
    // Same single-delete pattern as the other wrappers, but no base Dispose follows because there
    // is no base class.
    lock(this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Construct an HPS::ShapePoint.
    /// </summary>
    public ShapePoint() : this(global::System.IntPtr.Zero, false) {
    // Starts with a zero handle, then binds a newly created native point with ownership.
    global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapePoint_ShapePoint_0 ();
    rebind(A_0, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Construct an HPS::ShapePoint given ShapeCoordinates objects for X and Y.
    /// </summary>
    /// <param name="in_x">The ShapeCoordinate for the X coordinate.</param>
    /// <param name="in_y">The ShapeCoordinate for the Y coordinate.</param>
    public ShapePoint(ShapeCoordinate in_x, ShapeCoordinate in_y) : this(global::System.IntPtr.Zero, false) {
    // The coordinates are passed as native handles.
    global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapePoint_ShapePoint_1 (ShapeCoordinate.getCPtr(in_x), ShapeCoordinate.getCPtr(in_y));
    rebind(A_0, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Construct an HPS::ShapePoint given floating point values for the X amd Y coordinates.
    /// </summary>
    /// <param name="in_x">ShapePoint X value.</param>
    /// <param name="in_y">ShapePoint Y value.</param>
    public ShapePoint(float         in_x, float              in_y) : this(global::System.IntPtr.Zero, false) {
    // Builds the point from raw floats, for example new ShapePoint(0.5f, -1f).
    global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapePoint_ShapePoint_2 (in_x, in_y);
    rebind(A_0, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Construct an HPS::ShapePoint from another ShapePoint.
    /// </summary>
    /// <param name="in_that">The ShapePoint to copy.</param>
    public ShapePoint(ShapePoint in_that) : this(global::System.IntPtr.Zero, false) {
      // A null source leaves a zero handle instead of throwing.
      if (in_that == (ShapePoint)null) return;
    global::System.IntPtr A_0 = HPS_pinvoke.HPS_ShapePoint_ShapePoint_3 (getCPtr(in_that));
    rebind(A_0, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    public override bool Equals(object obj) {
      // Any non-ShapePoint argument yields false.
      if (obj == null)
        return false;
      ShapePoint compareTo = obj as ShapePoint;
      if ((object)compareTo == null)
        return false;
      return Equals(compareTo);
    }

    /// <summary>
    /// Equality operator.
    /// </summary>
    public static bool operator == (ShapePoint a, ShapePoint b) {
      // Identity or two nulls give true, a single null gives false, and only two live objects
      // reach the native comparison.
      if ((object)a == (object)b)
        return true;
      if ((object)a == null || (object)b == null)
        return false;
      return a.Equals(b);
    }

    /// <summary>
    /// Inequality operator.
    /// </summary>
    public static bool operator != (ShapePoint a, ShapePoint b) {
      return !(a == b);
    }

    /// <summary>
    /// Return a hash code for this object.
    /// </summary>
    public override int GetHashCode() {
      // Equality is decided by the native values, not the handle, so all points share one hash
      // value that stays the same after Dispose.
      return 0;
    }

    /// <summary>
    /// Determine equality between two HPS::ShapePoint objects.
    /// </summary>
    /// <param name="in_that">A ShapePoint object.</param>
    public bool Equals(ShapePoint in_that) {
    // Equality is determined by the native layer.
    bool result = HPS_pinvoke.HPS_ShapePoint_Equals (cptr, getCPtr(in_that));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return result;
    }
}
}
