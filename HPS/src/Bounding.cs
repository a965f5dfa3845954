/*
 * Wraps a native bounding object behind a HandleRef plus an ownership flag, so that either Dispose
 * or the finalizer frees the native memory, and frees it only once. The copy constructor first
 * builds an empty wrapper through the internal constructor. It then asks the native library for a
 * copy of the source object and attaches that copy with rebind, taking ownership of it. Every
 * native call is followed by a check of the pending native exception, which is thrown before the
 * constructor returns. The nested Type flags name the volume overrides a bounding value can carry.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
  /// <summary>
  /// The Bounding class represents one aspect of a bounding object, either the normal bounding volume associated with something or exclusion/inclusion of that object in an operator's outer bounding evaluations. The Bounding and BoundingKit classes make it easy to access a render engine's bounding calculations.
  /// </summary>
  public class Bounding : IDisposable {
    /// <summary>
    /// Handle to the native object; Zero means nothing is attached, and both Dispose and rebind
    /// test for Zero before they delete anything.
    /// </summary>
    protected HandleRef cptr;
    /// <summary>
    /// True when this wrapper is responsible for deleting the native object. Dispose clears it
    /// before calling deleteCptr, so a second call never deletes the same object twice.
    /// </summary>
    protected bool cMemOwn;
    
    internal Bounding(nint cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }
    
    /// <summary>
    /// Deletes the currently owned native object, if there is one, before attaching the new
    /// pointer, so replacing the pointer does not leak the old one. Passing false for cMemoryOwn
    /// makes the wrapper a view that never deletes the new pointer.
    /// </summary>
    internal void rebind(nint in_cptr, bool cMemoryOwn) {
      if (cptr.Handle != System.IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }
    
    /// <summary>
    /// Gives the handle used in native calls, or a Zero handle for a null wrapper. When
    /// takeCMemoryOwn is true, the wrapper gives up ownership, so its later Dispose only zeroes the
    /// handle and does not delete the native object.
    /// </summary>
    internal static HandleRef getCPtr(Bounding obj, bool takeCMemoryOwn = false) {
      if (obj != null) 
      {
        if (takeCMemoryOwn)
          obj.cMemOwn = false;
        return obj.cptr;
      }
      else
        return new HandleRef(null, System.IntPtr.Zero);
    }
    /// <summary>
    /// Virtual so that derived wrappers free their native object with their own delete routine; it
    /// is called only while cMemOwn is true.
    /// </summary>
    protected internal virtual void deleteCptr() {
      HPS_pinvoke.HPS_Bounding_delete(cptr);
    }
    
    ~Bounding() {
      Dispose();
    }
    /// <summary>
    /// Calls &lt;tt&gt;deleteCptr()&lt;/tt&gt; which deletes the memory pointed to by the &lt;tt&gt;cptr&lt;/tt&gt; pointer and sets &lt;tt&gt;cptr&lt;/tt&gt; to null, provided C-memory ownership is true.
    /// </summary>
    public virtual void Dispose() {
      // The lock keeps two Dispose calls on this instance from both reaching deleteCptr. Resetting
      // the handle to Zero turns any repeated call into a no-op, and SuppressFinalize stops the
      // finalizer from running after an explicit Dispose.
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
/// Constructs an instance of the Bounding class.
/// </summary>
/// <param name="in_that">Nothing.
/// </param>
public Bounding(Bounding in_that) : this(System.IntPtr.Zero, false) {
        // A null source returns at once. This leaves a wrapper with a Zero, non-owning handle and
        // skips both the native copy and the pending-exception check.
        if (in_that == null) return;
          nint a = HPS_pinvoke.HPS_Bounding_Bounding(HPS.Bounding.getCPtr(in_that, false));
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        
/// <summary>
/// The Type enum enumerates the valid configurations that are represented by a Bounding class. Combinations are supported as well, namely eCuboid|eSphere.
/// </summary>
/// <value>Valid values
/// eNone - Not configured
/// eCuboid - Has a cuboid bounding volume override
/// eSphere - Has a sphere bounding volume override
/// </value>
[Flags]
public enum Type : uint {
  /// <summary>
  /// None is zero, so a value with no overrides has no bits set. Sphere (1) and Cuboid (2) are
  /// separate bits, so a value holding both overrides is 3.
  /// </summary>
  None = 0,
  Sphere = 1 << 0,
  Cuboid = 1 << 1,
}
	}
}
