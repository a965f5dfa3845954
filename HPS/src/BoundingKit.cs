/*
 * Holds a set of bounding settings as a native kit. A kit is built up with chained SetVolume,
 * SetExclusion and Unset calls, and is copied into or out of other kits through Set and Show. Kits
 * come from the default constructor, from a copy of another kit, or from GetDefault, and each owns
 * the native pointer it wraps. Show creates a fresh kit, lets native code fill it, and re-casts it
 * when its two type queries disagree. Equality is decided natively by comparing contents, while
 * the hash code is built from ObjectType().
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;

namespace HPS
{
  using System.Diagnostics.CodeAnalysis;
  /// <summary>
  /// The BoundingKit represents the ability to query and stipulate bounding overrides on a target operator in the scene graph. A bounding override can replace the default calculated value or free-form vector data and/or exclude/include this operator from bounding evaluations.
  /// </summary>
  public class BoundingKit : Kit {
    /// <summary>
    /// Entry point shared by the public constructors and GetDefault, which pass the native pointer
    /// and the ownership flag straight through to the Kit base.
    /// </summary>
    internal BoundingKit(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
    /// <summary>
    /// Frees the native object with the BoundingKit delete routine.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_BoundingKit_delete(cptr);
    }
    
    ~BoundingKit() {
      Dispose();
    }
    /// <summary>
    /// Calls &lt;tt&gt;deleteCptr()&lt;/tt&gt; which deletes the memory pointed to by the &lt;tt&gt;cptr&lt;/tt&gt; pointer and sets &lt;tt&gt;cptr&lt;/tt&gt; to null, provided C-memory ownership is true.
    /// </summary>
    public override void Dispose() {
      // Deletes this level's native object once and zeroes the handle, then calls the Kit base's
      // Dispose while still holding the lock.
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
    /// Constructs an instance of the BoundingKit class.
    /// </summary>
    public BoundingKit() : this(System.IntPtr.Zero, false) {
          // Always creates a new native kit and takes ownership of it, so every kit made this way
          // must be disposed or left to the finalizer.
          nint a = HPS_pinvoke.HPS_BoundingKit_BoundingKit_0();
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        
/// <summary>
/// Constructs an instance of the BoundingKit class.
/// </summary>
/// <param name="in_kit">Another instance of BoundingKit.
/// </param>
public BoundingKit(BoundingKit in_kit) : this(System.IntPtr.Zero, false) {
        // The comparison with default(BoundingKit) uses the overloaded == below, which is true
        // only when in_kit is null. A null source therefore leaves an empty, non-owning wrapper.
        if (in_kit == default(BoundingKit)) return;
          nint a = HPS_pinvoke.HPS_BoundingKit_BoundingKit_1(Object.getCPtr(in_kit, false));
          rebind(a, true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        
/// <summary>
/// Retrieves the type of the most-derived class.
/// </summary>
/// <returns>The object type.
/// </returns>
public override HPS.Type ObjectType() {
          HPS.Type retval = HPS_pinvoke.HPS_BoundingKit_ObjectType(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Returns a BoundingKit instance containing the default settings of a BoundingKit.
/// </summary>
[SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
public static HPS.BoundingKit GetDefault() {
          // The native call returns a new kit pointer, and true makes this wrapper its owner.
          // Disposing the result frees that native copy.
          HPS.BoundingKit retval = new HPS.BoundingKit(HPS_pinvoke.HPS_BoundingKit_GetDefault(), true);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Sets the respective bounding attribute values into each of the associated operators.
/// </summary>
/// <param name="in_kit">The BoundingKit value to be set to into each of the operators.
/// </param>
public void Set(BoundingKit in_kit) {
        // Applies in_kit's settings to the native object behind this kit. Nothing is returned, so
        // a failure shows up only through the pending-exception check.
        HPS_pinvoke.HPS_BoundingKit_Set(cptr, Object.getCPtr(in_kit, false));
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
  }
        

/// <summary>
/// Fetches the respective values from the first operator in the target list. The result of the Show from each operator in the list is the Show of the first operator flattened into the provided value.
/// </summary>
/// <param name="out_kit">Where the resultant information about the operator will be written.
/// </param>
public void Show(out BoundingKit out_kit) {
        // A new, owned kit is created first to give the native Show a target to write into.
        // Because out writes go straight to the caller's variable, that variable already holds the
        // new kit even if the check below throws.
        out_kit = new BoundingKit();
  
        HPS_pinvoke.HPS_BoundingKit_Show(cptr, Object.getCPtr(out_kit, false));
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        // When the two type queries disagree, out_kit is replaced by the object that
        // HPSInternalTypeCast.castObject returns. The explicit cast throws InvalidCastException if
        // that object is not a BoundingKit.
        if (out_kit.Type() != out_kit.ObjectType())
            out_kit = (BoundingKit)(HPSInternalTypeCast.castObject(out_kit));
  }
        
/// <summary>
/// Checks to see if the kit is empty, meaning there would be no effect in applying a Set(hps::Kit).
/// </summary>
/// <returns>Returns false if any of the contained elements are non-default.
/// </returns>
public override bool Empty() {
        // The answer comes from the native kit; no settings are kept on the managed side to check.
        bool retval = HPS_pinvoke.HPS_BoundingKit_Empty(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Determines if the given object is equal to this one.
/// </summary>
/// <param name="obj">An object to compare to.
/// </param>
/// <returns>Returns true if the given object is a BoundingKit and is equal to this one.
/// </returns>
public override bool Equals(object obj) {
        // Rejects null and non-BoundingKit objects before delegating to the typed Equals. Only the
        // typed Equals calls native code.
        if (obj == null) return false;
        BoundingKit o = obj as BoundingKit;
        if ((object)o == null) return false;
        return Equals(o);
  }
        
/// <inheritdoc cref="O:HPS.BoundingKit.Equals(HPS.BoundingKit)" />
public static bool operator==(BoundingKit a, BoundingKit b) {
    // ReferenceEquals handles two nulls and the same instance without a native call. The casts to
    // object keep the null tests from recursing into this operator.
    if (ReferenceEquals(a, b)) return true;
    if((object)a == null || (object)b == null) return false;
    return a.Equals(b);
  }
        
/// <inheritdoc cref="op_Equality(HPS.BoundingKit, HPS.BoundingKit)" />
public static bool operator!= (BoundingKit a, BoundingKit b) {
    // Defined as the negation of ==, so the two operators always give opposite results.
    return !(a == b);
  }
        
/// <summary>
/// Used for subscripting instances of a BoundingKit by an arbitrary unique key value, e.g. as with Dictionary or SortedSet.
/// </summary>
/// <returns>A hash code shared by kits that compare equal.
/// </returns>
public override int GetHashCode() {
    // Mixes the hash of ObjectType() with shifts, xors and a multiply. Trace for h = 0: 0 ^ 61
    // = 61, 61 + (61 << 3) = 549, 549 ^ (549 >> 4) = 549 ^ 34 = 519, then 519 × 668265261 wraps
    // around in the default unchecked int arithmetic, and the result is xored with itself shifted
    // right by 15.
    int h = ObjectType().GetHashCode();
    h = (h ^ 61) ^ (h >> 16);
    h += h << 3;
    h ^= h >> 4;
    h *= 668265261;
    h ^= h >> 15;

    return h;
  }
        

/// <summary>
/// Determines if this BoundingKit is equal to (contains the same values as) another, in_kit.
/// </summary>
/// <param name="in_kit">The BoundingKit to compare to.
/// </param>
/// <returns>Returns true if this BoundingKit is equal to in_kit.
/// </returns>
public bool Equals(BoundingKit in_kit) {
        // Compares contents natively through both handles. Equals(object) and == both end up here.
        bool retval = HPS_pinvoke.HPS_BoundingKit_Equals(cptr, Object.getCPtr(in_kit, false));
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Configures this BoundingKit to stipulate for bounds calculation override with the given sphere.
/// </summary>
/// <param name="in_sphere">The SimpleSphere to use to define the Bounding.
/// </param>
/// <returns>This instance.
/// </returns>
public HPS.BoundingKit SetVolume(SimpleSphere in_sphere) {
        // Each SetVolume overload sets one volume per call, and each goes to its own native entry
        // point. The struct is passed by ref, so native code gets its address while the caller's
        // copy stays unchanged.
        HPS_pinvoke.HPS_BoundingKit_SetVolume_0(cptr, ref in_sphere);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }

/// <summary>
/// Configures this BoundingKit to stipulate for bounds calculation override with the given cuboid.
/// </summary>
/// <param name="in_cuboid">The SimpleCuboid to use to define the Bounding.
/// </param>
/// <returns>This instance.
/// </returns>
public HPS.BoundingKit SetVolume(SimpleCuboid in_cuboid) {
        HPS_pinvoke.HPS_BoundingKit_SetVolume_1(cptr, ref in_cuboid);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingKit to stipulate inclusion or exclusion of its containing geometry from high-level bounding calculations.
/// </summary>
/// <param name="in_exclude">true to stipulate that this BoundingKit's containing geometry should be excluded from high-level bounding calculations.
/// </param>
/// <returns>This instance.
/// </returns>
public HPS.BoundingKit SetExclusion(bool in_exclude) {
        // Forwards the flag and returns this, so exclusion can be chained after SetVolume on the
        // same kit.
        HPS_pinvoke.HPS_BoundingKit_SetExclusion(cptr, in_exclude);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingKit to indicate that its host operation is to remove any bounding override stipulations.
/// </summary>
/// <returns>This instance.
/// </returns>
public HPS.BoundingKit UnsetVolume() {
        // Clears only the volume stipulation; UnsetExclusion and UnsetEverything cover the
        // exclusion and both.
        HPS_pinvoke.HPS_BoundingKit_UnsetVolume(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingKit to indicate that its host operation is to remove any bounding exclusion/inclusion.
/// </summary>
/// <returns>This instance.
/// </returns>
public HPS.BoundingKit UnsetExclusion() {
        HPS_pinvoke.HPS_BoundingKit_UnsetExclusion(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Configures this BoundingKit to indicate that its host operation is to remove everything: bounding and exclusion.
/// </summary>
/// <returns>This instance.
/// </returns>
public HPS.BoundingKit UnsetEverything() {
        // Removes the volume and the exclusion in one native call.
        HPS_pinvoke.HPS_BoundingKit_UnsetEverything(cptr);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
  }
        

/// <summary>
/// Queries the BoundingKit to retrieve bounding override stipulated in this BoundingKit and returns whether the stipulation indicates override of a volume.
/// </summary>
/// <param name="out_sphere">If true, will contain the sphere with which volume override is stipulated.
/// </param>
/// <param name="out_cuboid">If true, will contain the cuboid with which volume override is stipulated.
/// </param>
/// <returns>Whether the bounding configuration stipulated in this BoundingKit contains a volume override.
/// </returns>
public bool ShowVolume(out SimpleSphere out_sphere, out SimpleCuboid out_cuboid) {
        // The return value says whether a volume override is stipulated, and the sphere and cuboid
        // are written natively. Any pending exception is thrown before the caller can read them.
        bool retval = HPS_pinvoke.HPS_BoundingKit_ShowVolume(cptr, out out_sphere, out out_cuboid);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        

/// <summary>
/// Queries the BoundingKit to retrieve bounding override stipulated in this BoundingKit and returns whether the stipulation indicates exclusion or not.
/// </summary>
/// <param name="out_exclusion">True if there is an exclusion associated with this BoundingKit's containing geometry.
/// </param>
/// <returns>True if a bounding exclusion/inclusion value is stipulated in this BoundingKit.
/// </returns>
public bool ShowExclusion(out bool out_exclusion) {
        // Returns whether an exclusion setting exists at all; out_exclusion carries its value. A
        // true return with out_exclusion false means inclusion was stipulated.
        bool retval = HPS_pinvoke.HPS_BoundingKit_ShowExclusion(cptr, out out_exclusion);
  
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
  }
        
	}
}
