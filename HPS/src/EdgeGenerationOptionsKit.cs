/*
 * Holds a native set of options for generating edges. There are eight on/off switches, named for
 * default faces and edges, ignored local faces and edges, and adjacent, hard, mesh-quad and
 * perimeter edges, plus a float hard-edge dihedral. Each option has a Set method, an Unset method,
 * and a Show method that reads the value back through an out parameter. Set and Unset calls return
 * this, so they chain into one expression. The wrapper owns the native kit it creates, compares
 * contents natively, and hashes ObjectType(), like the attribute kit.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class EdgeGenerationOptionsKit : Kit {
  internal EdgeGenerationOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Frees the kit through its own native delete function when the shared Dispose logic runs.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_delete(cptr);
  }

  ~EdgeGenerationOptionsKit() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Clears this kit's handle before chaining to the base Dispose.
      base.Dispose();
    }
  }
  public EdgeGenerationOptionsKit() : this(IntPtr.Zero, false) {
    IntPtr ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_EdgeGenerationOptionsKit_0();
    // Ownership is taken before the error check, so a native object created by the call is freed
    // on Dispose even if an error is then thrown.
    this.rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  public EdgeGenerationOptionsKit(EdgeGenerationOptionsKit in_kit) : this(IntPtr.Zero, false) {
    // A null source returns early and leaves a zero, unowned handle instead of copying.
    if(in_kit == (EdgeGenerationOptionsKit)null)
      return;
    IntPtr ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_EdgeGenerationOptionsKit_1(Object.getCPtr(in_kit));
    this.rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override HPS.Type ObjectType() {
    // Show compares this value against Type to decide whether a cast is needed.
    HPS.Type ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  /// <summary>
  /// Sends another kit's handle along with this kit's to the native set function.
  /// </summary>
  public void Set(EdgeGenerationOptionsKit in_kit) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_Set(cptr, Object.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  public void Show(out EdgeGenerationOptionsKit out_kit) {
    // A fresh owned kit is made first, because the native call writes into an existing kit through
    // its handle.
    out_kit = new EdgeGenerationOptionsKit();
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_Show(cptr, Object.getCPtr(out_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // If Type and ObjectType disagree, out_kit is swapped for the object that castObject returns.
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (EdgeGenerationOptionsKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
  public override bool Empty() {
    // Emptiness is decided natively, and the override lets callers holding a base Kit reach this
    // kit's version.
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public override bool Equals(object obj) {
    // Null and objects of other types are unequal, and a kit of this type goes on to the native
    // comparison.
    if(obj == null)
      return false;
    EdgeGenerationOptionsKit other = obj as EdgeGenerationOptionsKit;
    if((object)other == null)
      return false;
    return Equals(other);
  }
  public static bool operator == (EdgeGenerationOptionsKit a, EdgeGenerationOptionsKit b) {
    // Reference identity, including two nulls, settles equality without a native call.
    if(ReferenceEquals(a, b))
      return true;
    if(((object)a == null) || ((object)b == null))
      return false;
    return a.Equals(b);
  }
  public static bool operator != (EdgeGenerationOptionsKit a, EdgeGenerationOptionsKit b) {
    return(!(a == b));
  }

  public override int GetHashCode() {
    // Uses the same mixing as the attribute kit. For a starting hash of 1, the xor with 0x3D gives
    // 60, adding 60 shifted left by 3 gives 540, and xoring with 540 shifted right by 4 (33) gives
    // 573 before the multiply.
    int hash = this.ObjectType().GetHashCode();
    hash = (hash ^ 0x3D) ^ (hash >> 16);
    hash = hash + (hash << 3);
    hash = hash ^ (hash >> 4);
    hash = hash * 0x27d4eb2d;
    hash = hash ^ (hash >> 15);
    return hash;
  }

  public bool Equals(EdgeGenerationOptionsKit in_kit) {
    // Equality is decided natively from both handles.
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_Equals(cptr, Object.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public EdgeGenerationOptionsKit SetDefaultFaces(bool in_state) {
    // Each boolean setter forwards in_state to its own native function and returns this, so
    // several options can be set in one chained expression.
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetDefaultFaces(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit SetDefaultEdges(bool in_state) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetDefaultEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// The two ignore options are set independently of the default face and edge options, and this
  /// wrapper links none of them.
  /// </summary>
  public EdgeGenerationOptionsKit SetIgnoreLocalFaces(bool in_state) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetIgnoreLocalFaces(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit SetIgnoreLocalEdges(bool in_state) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetIgnoreLocalEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit SetAdjacentEdges(bool in_state) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetAdjacentEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// This sends only a switch; the dihedral value is set separately by SetHardEdgeDihedral.
  /// </summary>
  public EdgeGenerationOptionsKit SetHardEdges(bool in_state) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetHardEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit SetMeshQuadEdges(bool in_state) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetMeshQuadEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit SetPerimeterEdges(bool in_state) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetPerimeterEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// The dihedral is forwarded as a float with no range check here, so any rejection would surface
  /// as the pending native error thrown below.
  /// </summary>
  public EdgeGenerationOptionsKit SetHardEdgeDihedral(float in_dihedral) {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_SetHardEdgeDihedral(cptr, in_dihedral);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Each Unset method takes no value, calls its own native function, and returns this for
  /// chaining.
  /// </summary>
  public EdgeGenerationOptionsKit UnsetDefaultFaces() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetDefaultFaces(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit UnsetDefaultEdges() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetDefaultEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit UnsetIgnoreLocalFaces() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetIgnoreLocalFaces(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit UnsetIgnoreLocalEdges() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetIgnoreLocalEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit UnsetAdjacentEdges() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetAdjacentEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit UnsetHardEdges() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetHardEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit UnsetMeshQuadEdges() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetMeshQuadEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Unset calls can follow Set calls in the same chain, since every one of them returns the same
  /// kit.
  /// </summary>
  public EdgeGenerationOptionsKit UnsetPerimeterEdges() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetPerimeterEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public EdgeGenerationOptionsKit UnsetHardEdgeDihedral() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetHardEdgeDihedral(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Returns this like the single Unset methods, so it can open a chain that then sets fresh
  /// options.
  /// </summary>
  public EdgeGenerationOptionsKit UnsetEverything() {
    HPS_pinvoke.HPS_EdgeGenerationOptionsKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public bool ShowDefaultFaces(out bool out_state) {
    // Each Show method fills its out parameter from the native call and returns the native bool
    // result unchanged.
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowDefaultFaces(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowDefaultEdges(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowDefaultEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowIgnoreLocalFaces(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowIgnoreLocalFaces(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowIgnoreLocalEdges(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowIgnoreLocalEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowAdjacentEdges(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowAdjacentEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowHardEdges(out bool out_state) {
    // Reading both the hard-edge switch and the dihedral takes two Show calls, one for each stored
    // value.
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowHardEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowMeshQuadEdges(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowMeshQuadEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowPerimeterEdges(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowPerimeterEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
  public bool ShowHardEdgeDihedral(out float out_dihedral) {
    // The dihedral comes back as a float through out_dihedral, and the wrapper neither converts
    // nor checks it.
    bool ret = HPS_pinvoke.HPS_EdgeGenerationOptionsKit_ShowHardEdgeDihedral(cptr, out out_dihedral);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
}
}
