/*
 * Groups the option enumerations used when probing or repairing a solid's shell. They cover which
 * component is addressed, how the handedness of face and edge loops is adjusted afterwards, which
 * relation to a probed point is sought, how that relation is tested and how a tolerance value is
 * read. HandednessOptimization uses real bit values, so Fix | Reverse gives 0x03 and None (0)
 * means no adjustment. The class also wraps a native handle with the same ownership pattern as the
 * point wrapper, and its only public constructor copies an existing Shell through the native
 * layer.
 */
namespace HPS {
/// <summary>
/// The &lt;b&gt;Shell&lt;/b&gt; class holds the enumerations used when operating on a shell of a solid.
/// </summary>
public class Shell  : System.IDisposable {
	/// <summary>
	/// Native handle; it is zero after Dispose or after copying from a null Shell.
	/// </summary>
	protected System.Runtime.InteropServices.HandleRef cptr;
  	/// <summary>
  	/// True while this wrapper must delete the native object.
  	/// </summary>
  	protected bool cMemOwn;

	/// <summary>
	/// Stores the pointer and its ownership without calling native code.
	/// </summary>
	internal Shell(global::System.IntPtr cPtr, bool cMemoryOwn) {
		cMemOwn = cMemoryOwn;
		cptr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
	}

	internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
		// Frees the currently owned native object before adopting in_cptr, so nothing leaks when
		// an owning wrapper is rebound.
		if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn) deleteCptr();
		cMemOwn = cMemoryOwn;
		cptr = new System.Runtime.InteropServices.HandleRef(this, in_cptr);
	}

    /// <summary>
    /// Passing takeCMemoryOwn true transfers deletion to the caller; a null Shell maps to a zero
    /// handle.
    /// </summary>
    internal static System.Runtime.InteropServices.HandleRef getCPtr(Shell obj, bool takeCMemoryOwn = false) {
		if (obj != null) {
			if (takeCMemoryOwn) obj.cMemOwn = false;
			return obj.cptr;
		} else {
			return new System.Runtime.InteropServices.HandleRef((Shell)null, global::System.IntPtr.Zero);
		}
	}
    /// \cond
	protected internal virtual void deleteCptr() {
		// Reached only from Dispose while this wrapper owns the native object.
		HPS_pinvoke.HPS_Shell_delete (cptr);
	}

	/// <summary>
	/// Fallback release; explicit Dispose suppresses this finalizer.
	/// </summary>
	~Shell() {
		Dispose();
	}
    /// \endcond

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
    // The lock keeps concurrent Dispose calls from both deleting the native object.
    lock(this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          // Cleared before deleting, so a second Dispose never deletes again.
          cMemOwn = false;
          deleteCptr();
        }
        // A zero handle makes any repeated Dispose a no-op.
        cptr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// Construct a new Shell from an existing Shell .
    /// </summary>
    /// <param name="in_that">The existing Shell to clone.</param>
    public Shell(Shell in_that) : this(global::System.IntPtr.Zero, false) {
        // A null source leaves a zero handle, and no exception is raised.
        if (in_that == null) return;
    // The native layer creates the copy, and rebind takes ownership of it, so this wrapper frees
    // it on Dispose.
    global::System.IntPtr A_0 = HPS_pinvoke.HPS_Shell_Shell (getCPtr(in_that));
    rebind(A_0, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Enumerates the components of a shell.
    /// </summary>
    [global::System.Flags()]
    public enum Component : uint {
        /// <summary>
        /// The faces of the shell.
        /// </summary>
        Faces = 0,
        /// <summary>
        /// The edges of the shell.
        /// </summary>
        Edges = 1,
        /// <summary>
        /// The vertices of the shell.
        /// </summary>
        Vertices = 2,
    }

	/// <summary>
	/// A bitmask of desired post-processing adjustments to handedness of face and edge loops.
	/// </summary>
	[global::System.Flags()]
	public enum HandednessOptimization : uint {
		/// <summary>
		/// Leave the face alone.
		/// </summary>
		None = 0x00,
		/// <summary>
		/// Flip to the estimated orientation.
		/// </summary>
		Fix = 0x01,
		/// <summary>
		/// Reverse the face.
		/// </summary>
		Reverse = 0x02
	}

	/// <summary>
	/// Enumerates the geometrical relations between handled data and a probed point.
	/// </summary>
	public enum Relation : uint {
		/// <summary>
		/// Elements close to the probed point within a given tolerance.
		/// </summary>
		On = 0,
		/// <summary>
		/// Elements not close to the probed point within a given tolerance.
		/// </summary>
		Off = 1,
		/// <summary>
		/// Elements containing the probed point.
		/// </summary>
		In = 2,
		/// <summary>
		/// Elements not containing the probed point.
		/// </summary>
		Out = 3,
	}

	/// <summary>
	/// Enumerates the ways an HPS::Shell::Relation may be tested.
	/// </summary>
	[global::System.Flags()]
	public enum RelationTest : uint {
		/// <summary>
		/// A simple test.
		/// </summary>
		Simple = 0,
		/// <summary>
		/// A test by enclosure.
		/// </summary>
		Enclosure = 1,
		/// <summary>
		/// A test by distance.
		/// </summary>
		Distance = 2,
	}

	/// <summary>
	/// Enumerates how a tolerance value is interpreted.
	/// </summary>
	[global::System.Flags()]
	public enum ToleranceUnits : uint {
		/// <summary>
		/// The value is given in object space.
		/// </summary>
		ObjectSpace = 0,
		/// <summary>
		/// The value is a percentage of the feature size.
		/// </summary>
		FeatureSizePercentage = 1,
	}
}
}
