/*
 * Holds a standalone set of transparency settings in a native kit that is not tied to a segment.
 * It offers the same Set, Unset and Show calls as the segment control, plus whole-kit copy,
 * emptiness and equality. GetDefault returns a kit the caller owns, Set hands another kit's native
 * object to this one, and Show writes this kit's settings into a freshly created kit. Every call
 * rethrows an error left pending by native code, and the wrapper deletes the native kit it owns
 * when disposed or finalized.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class TransparencyKit : Kit {
  /// <summary>
  /// Wraps a pointer as is; cMemoryOwn decides whether Dispose will delete it.
  /// </summary>
  internal TransparencyKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Any deleteCptr call on this object reaches this override, so the kit is freed by the kit's own
  /// native delete function.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_TransparencyKit_delete(cptr);
  }

  ~TransparencyKit() {
    Dispose();
  }
  /// <summary>
  /// Under the lock, ownership is cleared before the delete and the handle is zeroed, so a second
  /// call or the finalizer skips the delete; base.Dispose runs last.
  /// </summary>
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

#region Constructors
public TransparencyKit () : this(IntPtr.Zero, false) {
  // Creates a new native kit; the chained constructor left a zero handle, so binding here has
  // nothing earlier to release.
  IntPtr ret = HPS_pinvoke.HPS_TransparencyKit_TransparencyKit_0();
  rebind(ret,true);
  // Checked after binding, so an error from creation is thrown from the constructor and the bound
  // kit is then freed by the finalizer.
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
/// <summary>
/// A null source yields a kit with a zero handle and no ownership instead of a copy.
/// </summary>
public TransparencyKit (TransparencyKit in_kit) : this(IntPtr.Zero, false) {
    if (in_kit == null)
      return ;
  IntPtr ret = HPS_pinvoke.HPS_TransparencyKit_TransparencyKit_1(HPS.Object.getCPtr(in_kit,false));
  rebind(ret,true);
  if (HPS_pinvoke.HPSPendingException.Pending) {
    throw HPS_pinvoke.HPSPendingException.Get();
  }
}
#endregion

/// <internal>Do not use: Internal/Private Use Only</internal>
#pragma warning restore 1591
#pragma warning restore 3021
#pragma warning restore CS3021
  public override Type ObjectType() {
    // Reports the native object's type rather than a value fixed in the managed class.
    Type ret = HPS_pinvoke.HPS_TransparencyKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.Default']/*"/>
  public static TransparencyKit GetDefault() {
    // The wrapper takes ownership before the pending check, so if the check throws, the finalizer
    // still deletes any non-zero pointer that was returned.
    TransparencyKit ret = new HPS.TransparencyKit(HPS_pinvoke.HPS_TransparencyKit_GetDefault(), true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.Set']/*"/>
  public void Set(TransparencyKit in_kit) {
    // Passes the other kit's handle without taking ownership, so in_kit is still disposed by its
    // own wrapper.
    HPS_pinvoke.HPS_TransparencyKit_Set(cptr, HPS.Object.getCPtr(in_kit,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.Show']/*"/>
  public void Show(out TransparencyKit out_kit) {
    {
      // A fresh kit is created first so the native call has an owned target to write into.
      out_kit = new TransparencyKit();
      HPS_pinvoke.HPS_TransparencyKit_Show(cptr, HPS.Object.getCPtr(out_kit,false));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
  // When the kit's Type and ObjectType disagree, castObject replaces out_kit with its result, cast
  // back to TransparencyKit.
  if(out_kit.Type() != out_kit.ObjectType())
    out_kit = (HPS.TransparencyKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.Empty']/*"/>
  public override bool Empty() {
    // Overrides the base Empty with the native answer for this kit.
    bool ret = HPS_pinvoke.HPS_TransparencyKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.Equals']/*"/>
  public override bool Equals(object obj) {
    // Null and objects of other types are unequal without calling native code; a TransparencyKit
    // goes on to the typed Equals below.
    if (obj == null)
      return false;
    TransparencyKit cast_obj = obj as TransparencyKit;
    // The cast to object forces a reference null test instead of the overloaded == operator, which
    // would call back into Equals.
    if ((object)cast_obj == null)
      return false;
    return Equals(cast_obj);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.==']/*"/>
  public static bool operator== (TransparencyKit a, TransparencyKit b) {
    // The same reference, including both null, is equal; exactly one null is unequal; only two
    // distinct kits reach the native comparison.
    if ((object)a == (object)b)
      return true;
    if ((object)a == null || (object)b == null)
      return false;
    return a.Equals(b);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.!=']/*"/>
  public static bool operator!= (TransparencyKit a, TransparencyKit b) {
    // Defined through == so the two operators cannot disagree.
    return !(a == b);
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.GetHashCode']/*"/>
  public override int GetHashCode() {
    // Scrambles the hash of ObjectType() with shifts, xors and a multiply.
    int hashCode = ObjectType().GetHashCode();
    // Worked example with a starting value of 1: 1 ^ 61 ^ 0 = 60, then 60 + 480 = 540, then 540 ^
    // 33 = 573 before the multiply.
    hashCode = hashCode ^ (int)61 ^ (int) (hashCode >> 16);
    hashCode = hashCode + (hashCode << 3);
    hashCode = hashCode ^ (int) (hashCode >> 4);
    // The multiply wraps on overflow in the default unchecked context, and >> on a negative int
    // fills with sign bits.
    hashCode = hashCode * 0x27d4eb2d;
    hashCode = hashCode ^ (int) (hashCode >> 15);
    return hashCode;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.Equals']/*"/>
  public bool Equals(TransparencyKit in_kit) {
    // Only the native side decides equality; the other kit is passed without transferring
    // ownership.
    bool ret = HPS_pinvoke.HPS_TransparencyKit_Equals(cptr, HPS.Object.getCPtr(in_kit,false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.SetMethod']/*"/>
  public TransparencyKit SetMethod(Transparency.Method in_style) {
    // Changes only this kit's native object and returns this, so kit settings can be chained
    // before the kit is used.
    HPS_pinvoke.HPS_TransparencyKit_SetMethod(cptr, in_style);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.SetAlgorithm']/*"/>
  public TransparencyKit SetAlgorithm(Transparency.Algorithm in_algorithm) {
    HPS_pinvoke.HPS_TransparencyKit_SetAlgorithm(cptr, in_algorithm);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.SetDepthPeelingLayers']/*"/>
  public TransparencyKit SetDepthPeelingLayers(uint in_layers) {
    // The count is unsigned: negatives cannot be passed, and no range check happens before the
    // native call.
    HPS_pinvoke.HPS_TransparencyKit_SetDepthPeelingLayers(cptr, in_layers);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.SetDepthPeelingPreference']/*"/>
  public TransparencyKit SetDepthPeelingPreference(Transparency.Preference in_preference) {
    HPS_pinvoke.HPS_TransparencyKit_SetDepthPeelingPreference(cptr, in_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.SetDepthPeelingMinimumArea']/*"/>
  public TransparencyKit SetDepthPeelingMinimumArea(float in_area, Transparency.AreaUnits in_units) {
    // Area and units are stored as a pair; 50 with Percent and 50 with Pixels are different
    // values.
    HPS_pinvoke.HPS_TransparencyKit_SetDepthPeelingMinimumArea(cptr, in_area, in_units);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.SetDepthWriting']/*"/>
  public TransparencyKit SetDepthWriting(bool in_state) {
    HPS_pinvoke.HPS_TransparencyKit_SetDepthWriting(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.UnsetMethod']/*"/>
  public TransparencyKit UnsetMethod() {
    // Each Unset forwards to its own native function and returns this, like the setters.
    HPS_pinvoke.HPS_TransparencyKit_UnsetMethod(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.UnsetAlgorithm']/*"/>
  public TransparencyKit UnsetAlgorithm() {
    HPS_pinvoke.HPS_TransparencyKit_UnsetAlgorithm(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.UnsetDepthPeelingLayers']/*"/>
  public TransparencyKit UnsetDepthPeelingLayers() {
    HPS_pinvoke.HPS_TransparencyKit_UnsetDepthPeelingLayers(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.UnsetDepthPeelingMinimumArea']/*"/>
  public TransparencyKit UnsetDepthPeelingMinimumArea() {
    HPS_pinvoke.HPS_TransparencyKit_UnsetDepthPeelingMinimumArea(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.UnsetDepthWriting']/*"/>
  public TransparencyKit UnsetDepthWriting() {
    HPS_pinvoke.HPS_TransparencyKit_UnsetDepthWriting(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.UnsetDepthPeelingPreference']/*"/>
  public TransparencyKit UnsetDepthPeelingPreference() {
    HPS_pinvoke.HPS_TransparencyKit_UnsetDepthPeelingPreference(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.UnsetEverything']/*"/>
  public TransparencyKit UnsetEverything() {
    // Clears all the kit's settings in one native call.
    HPS_pinvoke.HPS_TransparencyKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.ShowMethod']/*"/>
  public bool ShowMethod(out Transparency.Method out_style) {
    // The out value comes from the native call; the bool is returned unchanged after the pending
    // check.
    bool ret = HPS_pinvoke.HPS_TransparencyKit_ShowMethod(cptr, out out_style);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.ShowAlgorithm']/*"/>
  public bool ShowAlgorithm(out Transparency.Algorithm out_algorithm) {
    bool ret = HPS_pinvoke.HPS_TransparencyKit_ShowAlgorithm(cptr, out out_algorithm);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.ShowDepthPeelingLayers']/*"/>
  public bool ShowDepthPeelingLayers(out uint out_layers) {
    bool ret = HPS_pinvoke.HPS_TransparencyKit_ShowDepthPeelingLayers(cptr, out out_layers);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.ShowDepthPeelingMinimumArea']/*"/>
  public bool ShowDepthPeelingMinimumArea(out float out_area, out Transparency.AreaUnits out_units) {
    // Area and units are read in one native call, so they always match each other.
    bool ret = HPS_pinvoke.HPS_TransparencyKit_ShowDepthPeelingMinimumArea(cptr, out out_area, out out_units);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.ShowDepthWriting']/*"/>
  public bool ShowDepthWriting(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_TransparencyKit_ShowDepthWriting(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <include file="includes\hps_cs_core.xml" path="doc/doc[@for='TransparencyKit.ShowDepthPeelingPreference']/*"/>
  public bool ShowDepthPeelingPreference(out Transparency.Preference out_preference) {
    bool ret = HPS_pinvoke.HPS_TransparencyKit_ShowDepthPeelingPreference(cptr, out out_preference);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
}

} // namespace HPS
