/*
 * Wraps a native visibility-control object reached through HPS_pinvoke, holding its pointer in the
 * inherited cptr handle and tracking ownership with cMemOwn. Each public constructor starts from
 * an empty, unowned handle, asks the native side for a new object, and rebinds to it as owner.
 * Every method forwards cptr to a native entry point and then checks HPSPendingException.Pending,
 * so a native-side error surfaces as a managed exception right after that call. The Set and Unset
 * methods return this so calls can be chained; the Show methods report through an out parameter
 * plus a bool result. Dispose frees an owned native object at most once, under a lock, and the
 * finalizer routes through the same path.
 */
using System;
using System.Runtime.InteropServices;
namespace HPS {
/// <summary>
/// Fields cptr and cMemOwn are not declared here, so they come from Control; this class only adds
/// native calls and its own Dispose override.
/// </summary>
public class VisibilityControl : Control {
  /// <summary>
  /// Wraps an existing native pointer without creating one; the public constructors chain here with
  /// IntPtr.Zero and false, so they begin empty and unowned until rebind runs.
  /// </summary>
  internal VisibilityControl(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Reached only from Dispose, and only while cMemOwn is true, so a wrapper that never owned its
  /// pointer never frees it.
  /// </summary>
  protected override internal void deleteCptr() {
      HPS_pinvoke.HPS_VisibilityControl_delete(cptr);
  }
  /// <summary>
  /// Lets an owned native object be released when the wrapper is collected without an explicit
  /// Dispose; after an explicit Dispose, GC.SuppressFinalize keeps this from running again.
  /// </summary>
  ~VisibilityControl()
  {
      Dispose();
  }
  /// <summary>
  /// Can be called any number of times: the first call on a bound handle frees or drops it, and
  /// later calls find a zero handle and only repeat the suppress and base steps.
  /// </summary>
  public override void Dispose()
  {
    // Locking on the instance makes the handle check, the ownership reset and the handle reset one
    // step, so two Dispose calls on the same object cannot both see a live owned pointer.
    lock(this)
    {
      // A zero handle means the object was already disposed, or was built from a null argument and
      // never bound, so there is nothing to free.
      if(cptr.Handle != IntPtr.Zero)
      {
        if (cMemOwn)
        {
          // Ownership is cleared before deleteCptr runs, so even if the delete throws, a later
          // Dispose cannot try to delete the same pointer a second time.
          cMemOwn = false;
          deleteCptr();
        }
        // The handle is zeroed whether or not it was owned; a borrowed pointer is simply dropped,
        // and every later call on this wrapper passes IntPtr.Zero to the native side.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every Dispose, not only the first, so an explicit call always stops the finalizer
      // from running afterwards.
      GC.SuppressFinalize(this);
      // Base cleanup runs inside the same lock and after this class has released its own pointer.
      base.Dispose();
    }
  }

  /// <summary>
  /// Builds a new native control for the given segment, then rebinds so this wrapper owns the
  /// returned pointer and Dispose will later delete it.
  /// </summary>
  public VisibilityControl(SegmentKey in_seg) : this(IntPtr.Zero, false) {
    // A null segment is not an error here: the constructor returns early and leaves an empty,
    // unowned wrapper whose later calls all pass a zero handle.
    if(in_seg == null) return;
    IntPtr temp = HPS_pinvoke.HPS_VisibilityControl_VisibilityControl_0(Object.getCPtr(in_seg, false));
    // Passing true makes this wrapper the owner, which is what lets Dispose reach deleteCptr for
    // this pointer.
    rebind(temp, true);
    // The pending-exception check comes after rebind, so whatever pointer the native call returned
    // is already attached to this wrapper when the exception is thrown.
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// Builds a distinct native object from another control's pointer and takes ownership of it, so
  /// disposing either wrapper leaves the other's native object in place.
  /// </summary>
  public VisibilityControl(VisibilityControl in_that) : this(IntPtr.Zero, false) {
    // As with the segment constructor, a null source yields an empty, unowned wrapper rather than
    // an exception.
    if(in_that == null) return;
    IntPtr temp = HPS_pinvoke.HPS_VisibilityControl_VisibilityControl_1(Object.getCPtr(in_that, false));
    rebind(temp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
  /// <summary>
  /// Both this and ObjectType return whatever HPS.Type value the native side reports for this
  /// handle; neither is computed in managed code.
  /// </summary>
  public override HPS.Type Type() {
    HPS.Type temp = HPS_pinvoke.HPS_VisibilityControl_Type(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return temp;
  }
  /// <summary>
  /// Overrides the base query so the value comes from the native visibility-control entry point
  /// rather than the base class's.
  /// </summary>
  public override HPS.Type ObjectType() {
    HPS.Type temp = HPS_pinvoke.HPS_VisibilityControl_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return temp;
  }

  /// <summary>
  /// Every setter follows one pattern: pass cptr and in_state to the native call, throw if an
  /// exception is pending, else return this. For example, new
  /// VisibilityControl(seg).SetFaces(true).SetEdges(false) applies both settings to one native
  /// object, and a throw at any step stops the chain there.
  /// </summary>
  public VisibilityControl SetCuttingSections(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetCuttingSections(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Like every method here, this passes cptr as it stands, with no check of its own for a zero
  /// handle, so on a disposed or empty wrapper the native side receives IntPtr.Zero.
  /// </summary>
  public VisibilityControl SetCutEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetCutEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetCutFaces(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetCutFaces(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetWindows(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetWindows(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetText(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetText(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetLines(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetLines(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetEdgeLights(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetEdgeLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetMarkerLights(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetMarkerLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetFaceLights(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetFaceLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// The edge-related setters from here through SetPerimeterEdges each target one named edge kind,
  /// and each is a separate native call with its own pending-exception check.
  /// </summary>
  public VisibilityControl SetGenericEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetGenericEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetInteriorSilhouetteEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetInteriorSilhouetteEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetAdjacentEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetAdjacentEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetHardEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetHardEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetMeshQuadEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetMeshQuadEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetNonCulledEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetNonCulledEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetPerimeterEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetPerimeterEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Faces, vertices and markers each have a matching Unset and Show method further down, so a
  /// value set here can be cleared or queried by the same name.
  /// </summary>
  public VisibilityControl SetFaces(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetFaces(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetVertices(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetVertices(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetMarkers(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetMarkers(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Of the three shadow setters, each maps to its own native call; SetShadows further down is a
  /// separate native entry point, and nothing in managed code ties it to these three.
  /// </summary>
  public VisibilityControl SetShadowCasting(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetShadowCasting(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetShadowReceiving(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetShadowReceiving(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetShadowEmitting(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetShadowEmitting(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// SetCutGeometry, SetEdges, SetGeometry, SetLights, SetShadows and SetEverything have matching
  /// Unset methods but no Show query in this class, so their state cannot be read back through this
  /// wrapper.
  /// </summary>
  public VisibilityControl SetCutGeometry(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetCutGeometry(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetEdges(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetGeometry(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetGeometry(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetLights(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetShadows(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetShadows(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetLeaderLines(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetLeaderLines(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl SetCursors(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetCursors(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Like every other setter, this makes a single native call; any effect on the other settings is
  /// decided on the native side, not here.
  /// </summary>
  public VisibilityControl SetEverything(bool in_state) {
    HPS_pinvoke.HPS_VisibilityControl_SetEverything(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Every Unset method takes no argument, passes only cptr to its native counterpart, checks for a
  /// pending exception, and returns this so it chains with the Set methods.
  /// </summary>
  public VisibilityControl UnsetCuttingSections() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetCuttingSections(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Chaining works across groups, for example vc.UnsetCutEdges().SetCutFaces(true), because Unset
  /// and Set methods both return the same instance.
  /// </summary>
  public VisibilityControl UnsetCutEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetCutEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetCutFaces() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetCutFaces(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetWindows() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetWindows(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetText() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetText(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetLines() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetLines(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetEdgeLights() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetEdgeLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetMarkerLights() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetMarkerLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetFaceLights() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetFaceLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Each edge kind here is cleared by its own native call, independent of UnsetEdges further down.
  /// </summary>
  public VisibilityControl UnsetGenericEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetGenericEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetInteriorSilhouetteEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetInteriorSilhouetteEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetAdjacentEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetAdjacentEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetHardEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetHardEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetMeshQuadEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetMeshQuadEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetNonCulledEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetNonCulledEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetPerimeterEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetPerimeterEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetFaces() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetFaces(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetVertices() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetVertices(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetMarkers() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetMarkers(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// The three shadow Unset methods mirror the three shadow setters one for one and share their
  /// call-then-check pattern.
  /// </summary>
  public VisibilityControl UnsetShadowCasting() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetShadowCasting(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetShadowReceiving() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetShadowReceiving(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetShadowEmitting() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetShadowEmitting(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetCutGeometry() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetCutGeometry(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// Clears through its own native entry point; nothing in managed code calls the per-kind edge
  /// Unset methods from here.
  /// </summary>
  public VisibilityControl UnsetEdges() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetGeometry() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetGeometry(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetLights() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetShadows() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetShadows(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetLeaderLines() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetLeaderLines(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  public VisibilityControl UnsetCursors() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetCursors(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// A single native call; any effect on the individual settings is decided on the native side.
  /// </summary>
  public VisibilityControl UnsetEverything() {
    HPS_pinvoke.HPS_VisibilityControl_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Every Show method returns the native call's bool result unchanged and lets the native side
  /// write out_state through the out parameter; a pending exception is thrown only after both are
  /// set, so a caller that catches it never sees them.
  /// </summary>
  public bool ShowCuttingSections(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowCuttingSections(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  /// <summary>
  /// Same pattern as ShowCuttingSections; because out_state is an out parameter, the caller need
  /// not initialise it before the call.
  /// </summary>
  public bool ShowCutEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowCutEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowCutFaces(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowCutFaces(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowWindows(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowWindows(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowText(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowText(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowLines(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowLines(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowEdgeLights(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowEdgeLights(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowMarkerLights(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowMarkerLights(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowFaceLights(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowFaceLights(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowGenericEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowGenericEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  /// <summary>
  /// Each edge kind has its own query, and there is no aggregate edge query, so reading all edge
  /// settings takes one call per kind.
  /// </summary>
  public bool ShowInteriorSilhouetteEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowInteriorSilhouetteEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowAdjacentEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowAdjacentEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowHardEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowHardEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowMeshQuadEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowMeshQuadEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowNonCulledEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowNonCulledEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowPerimeterEdges(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowPerimeterEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowFaces(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowFaces(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowVertices(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowVertices(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowMarkers(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowMarkers(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  /// <summary>
  /// The three shadow queries cover casting, receiving and emitting separately; there is no
  /// ShowShadows to read them as one value.
  /// </summary>
  public bool ShowShadowCasting(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowShadowCasting(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowShadowReceiving(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowShadowReceiving(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  public bool ShowShadowEmitting(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowShadowEmitting(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  /// <summary>
  /// Leader lines and cursors have Set, Unset and Show methods, so both can be written, cleared and
  /// read back.
  /// </summary>
  public bool ShowLeaderLines(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowLeaderLines(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
  /// <summary>
  /// The last query in the class; like the rest, it throws only after the native call has returned
  /// and filled out_state.
  /// </summary>
  public bool ShowCursors(out bool out_state) {
    bool rc = HPS_pinvoke.HPS_VisibilityControl_ShowCursors(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return rc;
  }
}

}
