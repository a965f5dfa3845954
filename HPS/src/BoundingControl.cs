/*
 * Exposes the bounding settings of one segment as a native control object. Set, Unset and Show
 * calls are forwarded straight to the native control created in the constructor. Setters return
 * this, so calls can be chained, for example SetVolume(sphere).SetExclusion(true). Lifetime
 * follows the owned-handle pattern of the other wrappers: this class deletes its own native object
 * and then hands on to the Control base's Dispose. After every native call the pending native
 * exception is checked and thrown, so a failed call never returns a value or this.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
  /// <summary>
  /// The BoundingControl serves as an interface for bounding specific control calls. It is most commonly used in conjunction with the BoundingKit, but can also be configured and executed on its own to initiate a targeted control operation.
  /// </summary>
  public class BoundingControl : Control {
    /// <summary>
    /// Used by the public constructors with a Zero, non-owning handle, which they then replace
    /// through rebind. The same pointer and ownership flag also go to the Control base.
    /// </summary>
    internal BoundingControl(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
    /// <summary>
    /// Frees the native object with the BoundingControl delete routine instead of the base routine.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_BoundingControl_delete(cptr);
    }
    
    ~BoundingControl() {
      Dispose();
    }
    /// <summary>
    /// Calls &lt;tt&gt;deleteCptr()&lt;/tt&gt; which deletes the memory pointed to by the &lt;tt&gt;cptr&lt;/tt&gt; pointer and sets &lt;tt&gt;cptr&lt;/tt&gt; to null, provided C-memory ownership is true.
    /// </summary>
    public override void Dispose() {
      // Ownership is cleared before deleteCptr runs and the handle is zeroed before base.Dispose
      // is called, so this level's native object is deleted at most once, by this override.
      lock(this) {
        if (cptr.Handle != System.IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, System.IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// Constructs an instance of the BoundingControl class with a SegmentKey.
    /// </summary>
    /// <param name="in_seg">Segment key.
    /// </param>
    public BoundingControl(SegmentKey in_seg) : this(System.IntPtr.Zero, false) {
          // A segment equal to default(Key) returns at once, leaving a wrapper that has a Zero
          // handle and owns nothing. Any other segment gets a native control created for it.
          if (in_seg == default(Key)) return;
          nint a = HPS_pinvoke.HPS_BoundingControl_BoundingControl_0(Object.getCPtr(in_seg, false));
          // Ownership passes to this wrapper, so Dispose or the finalizer deletes the native
          // control.
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        
/// <summary>
/// Constructs an instance of the BoundingControl class.
/// </summary>
/// <param name="in_that">Nothing.
/// </param>
public BoundingControl(BoundingControl in_that) : this(System.IntPtr.Zero, false) {
        if (in_that == null) return;
          // The source is read through its handle with false, so in_that keeps ownership of its
          // own native object. This wrapper owns the pointer returned by the native copy, and the
          // two wrappers dispose independently.
          nint a = HPS_pinvoke.HPS_BoundingControl_BoundingControl_1(HPS.BoundingControl.getCPtr(in_that, false));
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        

/// <summary>
/// Returns the Type of the instanced class.
/// </summary>
/// <returns>ControlType value.  This distinguishes the specific type of Control for safe type casting.
/// </returns>
public override HPS.Type Type() {
          // Answered by the native object, not by a constant, so the value describes what the
          // handle refers to.
          HPS.Type retval = HPS_pinvoke.HPS_BoundingControl_Type(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Retrieves the type of the most-derived class.
/// </summary>
/// <returns>The object type.
/// </returns>
public override HPS.Type ObjectType() {
          HPS.Type retval = HPS_pinvoke.HPS_BoundingControl_ObjectType(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Configures this BoundingControl with a Bounding defined by the provided volumes.
/// </summary>
/// <param name="in_sphere">The SimpleSphere to use to define the Bounding.
/// </param>
/// <param name="in_cuboid">The SimpleCuboid to use to define the Bounding.
/// </param>
/// <returns>this instance.
/// </returns>
public HPS.BoundingControl SetVolume(SimpleSphere in_sphere, SimpleCuboid in_cuboid) {
        // Structs are passed by ref, which hands their address to native code. Because the
        // parameters are already copies, the caller's sphere and cuboid are never changed. Both
        // volumes go in one call.
        HPS_pinvoke.HPS_BoundingControl_SetVolume_0(cptr, ref in_sphere, ref in_cuboid);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }

/// <summary>
/// Configures this BoundingControl with a Bounding defined by the provided volume.
/// </summary>
/// <param name="in_sphere">The SimpleSphere to use to define the Bounding.
/// </param>
/// <returns>this instance.
/// </returns>
public HPS.BoundingControl SetVolume(SimpleSphere in_sphere) {
        // Sphere-only overload; it goes to its own native entry point and sends no cuboid.
        HPS_pinvoke.HPS_BoundingControl_SetVolume_1(cptr, ref in_sphere);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }

/// <summary>
/// Configures this BoundingControl with a Bounding defined by the provided volume.
/// </summary>
/// <param name="in_cuboid">The SimpleCuboid to use to define the Bounding.
/// </param>
/// <returns>this instance.
/// </returns>
public HPS.BoundingControl SetVolume(SimpleCuboid in_cuboid) {
        // Cuboid-only overload; it goes to its own native entry point and sends no sphere.
        HPS_pinvoke.HPS_BoundingControl_SetVolume_2(cptr, ref in_cuboid);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingControl to indicate an exclusion/inclusion of its containing geometry in high-level bounding calculations. Exclusion is false by default.
/// </summary>
/// <param name="in_exclusion">True to stipulate that this BoundingControl's containing geometry should be excluded from high-level bounding calculations.
/// </param>
/// <returns>this instance.
/// </returns>
public HPS.BoundingControl SetExclusion(bool in_exclusion) {
        // The flag is forwarded unchanged. On success the method returns this, so exclusion can be
        // chained after a volume setter on the same control.
        HPS_pinvoke.HPS_BoundingControl_SetExclusion(cptr, in_exclusion);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingControl to indicate that its host operation is to remove any bounding override stipulations.
/// </summary>
/// <returns>this instance.
/// </returns>
public HPS.BoundingControl UnsetVolume() {
        // Volume, exclusion and both together each have a separate native unset routine, so a
        // caller can clear one stipulation and keep the other.
        HPS_pinvoke.HPS_BoundingControl_UnsetVolume(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingControl to indicate that its host operation is to remove any bounding exclusion/inclusion.
/// </summary>
/// <returns>this instance.
/// </returns>
public HPS.BoundingControl UnsetExclusion() {
        HPS_pinvoke.HPS_BoundingControl_UnsetExclusion(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingControl to indicate that its host operation is to remove everything: bounding and exclusion.
/// </summary>
/// <returns>this instance.
/// </returns>
public HPS.BoundingControl UnsetEverything() {
        // Clears the volume and the exclusion in a single native call, in place of calling
        // UnsetVolume and UnsetExclusion one after the other.
        HPS_pinvoke.HPS_BoundingControl_UnsetEverything(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Queries information about the bounding configuration stipulated in this BoundingControl and returns whether the stipulation indicates override of a volume.
/// </summary>
/// <param name="out_sphere">If true, will contain the sphere with which volume override is stipulated.
/// </param>
/// <param name="out_cuboid">If true, will contain the cuboid with which volume override is stipulated.
/// </param>
/// <returns>True if the bounding configuration stipulated in this BoundingControl contains a volume override.
/// </returns>
public bool ShowVolume(out SimpleSphere out_sphere, out SimpleCuboid out_cuboid) {
        // The return value says whether a volume override is stipulated. The sphere and cuboid are
        // written by native code, and the doc comment ties their contents to a true result. The
        // exception check runs before the caller can read any of the three values.
        bool retval = HPS_pinvoke.HPS_BoundingControl_ShowVolume(cptr, out out_sphere, out out_cuboid);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries information about the bounding configuration stipulated in this BoundingControl and returns whether the stipulation indicates exclusion or not.
/// </summary>
/// <param name="out_exclusion">If true, there is an exclusion associated with this BoundingControl's containing geometry.
/// </param>
/// <returns>True if a bounding exclusion/inclusion value is stipulated in this BoundingControl.
/// </returns>
public bool ShowExclusion(out bool out_exclusion) {
        // Two separate answers: the return value says whether any exclusion setting is stipulated,
        // and out_exclusion gives that setting. A true return with out_exclusion false therefore
        // means inclusion was set explicitly.
        bool retval = HPS_pinvoke.HPS_BoundingControl_ShowExclusion(cptr, out out_exclusion);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        
	}
}
