/*
 * Wraps one native visibility object, reached through the cptr handle, and exposes it as a
 * mutable, chainable .NET object. Every public method makes one HPS_pinvoke call on that handle,
 * then checks HPSPendingException and rethrows any error the native side recorded, so native
 * failures surface as .NET exceptions right after the call that caused them. Construction either
 * builds a new native object or takes a handle from native code, and the wrapper owns it when
 * cMemOwn is true. Dispose, or the finalizer as a fallback, releases an owned handle once and then
 * zeroes cptr. Setters return this so calls can be chained, and Show methods report the stored
 * state through out parameters.
 */
using System;
using HPS;

namespace HPS {
public class VisibilityKit : Kit {
  /// <summary>
  /// Wraps an existing handle without calling native code. cMemoryOwn decides whether Dispose will
  /// delete it. GetDefault passes true for the handle it receives. The public constructors pass a
  /// zero handle and false here, then attach their new native object through rebind.
  /// </summary>
  internal VisibilityKit (global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn) {}

  /// <summary>
  /// Deletes the native object behind cptr. In this class only Dispose calls it, and only after
  /// cMemOwn has been cleared, so a given handle is deleted at most once through this path.
  /// </summary>
  protected internal override void deleteCptr() {
  HPS_pinvoke.HPS_VisibilityKit_delete(cptr);
  }

  /// <summary>
  /// Fallback for wrappers that are never disposed. Dispose calls GC.SuppressFinalize, so after an
  /// explicit Dispose this finalizer does not run again for the same object.
  /// </summary>
  ~VisibilityKit() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the first call releases the handle and zeroes cptr, and later calls find a zero
  /// handle and skip straight to SuppressFinalize and base.Dispose. The lock keeps two threads, or
  /// a user thread and the finalizer, from both passing the handle check and deleting the same
  /// native object.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        // Wrappers built with cMemoryOwn false (borrowed handles) never delete the native object.
        // Ownership is dropped before deleteCptr runs, so a reentrant or later call cannot delete
        // the same handle twice.
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        // The handle is zeroed even when it was not owned, so later calls through this wrapper
        // pass a zero handle to native code instead of one that may have been freed elsewhere.
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Starts as an empty, non-owning wrapper through the internal constructor, then binds a new
  /// native object with ownership. rebind runs before the pending-error check, so the wrapper
  /// already holds the new handle, with ownership true, when any native error is thrown.
  /// </summary>
  public VisibilityKit() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr tempCPtr = HPS_pinvoke.HPS_VisibilityKit_VisibilityKit_0();
    rebind(tempCPtr, true);
                                if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor: builds a new native object from in_kit rather than sharing its handle, so
  /// later changes to either kit do not reach the other through this wrapper.
  /// </summary>
  public VisibilityKit(VisibilityKit in_kit) : this(global::System.IntPtr.Zero, false) {
                      // The == operator below treats two nulls as equal, so a null in_kit returns
                      // here. The result keeps a zero handle and owns nothing; no native object is
                      // created and no error check runs.
                      if (in_kit == (VisibilityKit)null) return;
    global::System.IntPtr tempCPtr = HPS_pinvoke.HPS_VisibilityKit_VisibilityKit_1(getCPtr(in_kit, false));
    rebind(tempCPtr, true);
                                if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Reports the native object's type. Show compares it against Type() to decide whether the
  /// returned kit must be recast.
  /// </summary>
  public override Type ObjectType() {
  Type retValue = HPS_pinvoke.HPS_VisibilityKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// Wraps the handle returned by native code with ownership true, so disposing the result deletes
  /// that native object. The wrapper exists before the error check, so a thrown exception leaves it
  /// for the finalizer to release.
  /// </summary>
  public static VisibilityKit GetDefault() {
  VisibilityKit retValue = new VisibilityKit(HPS_pinvoke.HPS_VisibilityKit_GetDefault(), true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// Overwrites this kit's native state with in_kit's state. Both handles stay with their current
  /// wrappers, and in_kit is read but not changed by the wrapper.
  /// </summary>
  public void Set(VisibilityKit in_kit) {
  HPS_pinvoke.HPS_VisibilityKit_Set(cptr, getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Builds a fresh kit (one native allocation), lets native code fill it from this kit, and then
  /// checks for errors. If its Type() differs from ObjectType(), the out value is replaced by
  /// whatever HPSInternalTypeCast.castObject returns for it, so callers should use the out variable
  /// and not keep a reference made earlier.
  /// </summary>
  public void Show( out VisibilityKit out_kit) {
    out_kit = new VisibilityKit();
  HPS_pinvoke.HPS_VisibilityKit_Show(cptr, VisibilityKit.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(!(out_kit.Type() == out_kit.ObjectType())) out_kit = (VisibilityKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }

  /// <summary>
  /// Result comes straight from native code. The wrapper adds only the pending-error check.
  /// </summary>
  public override bool Empty() {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// Handles the object overload. Null and non-VisibilityKit arguments give false without calling
  /// native code. The (object) cast compares references, which avoids recursing into the overloaded
  /// ==, and real kits go to the native comparison in Equals(VisibilityKit).
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    VisibilityKit other = obj as VisibilityKit;
    if ((object) other == null)
      return false;
    return this.Equals(other);
  }

  /// <summary>
  /// Order matters: the reference check comes first, so the same instance or two nulls give true
  /// without native code. Then exactly one null gives false, and only two distinct non-null kits
  /// reach the native Equals. For example, a == null with a non-null takes the second branch and
  /// returns false.
  /// </summary>
  public static bool operator==(VisibilityKit a, VisibilityKit b)
  {
    if((object)a == (object)b)
      return true;
    if((object)a == null || (object)b == null)
      return false;
    return a.Equals(b);
  }

  public static bool operator!=(VisibilityKit a, VisibilityKit b)
  {
    return !(a == b);
  }

  /// <summary>
  /// Mixes the hash of ObjectType() with shifts, XORs and a multiply, in unchecked int
  /// arithmetic by default, so overflow wraps. Trace for a starting hash of 0: 0^61 gives 61, then
  /// 61 + (61&lt;&lt;3) = 549, then 549 ^ (549&gt;&gt;4) = 549 ^ 34 = 519. The product
  /// 519*668265261 then wraps to -1062680517 before the last shift-XOR.
  /// </summary>
  public override int GetHashCode() {
    int hash = ObjectType().GetHashCode();
    // The >> here is an arithmetic shift on int, so negative starting hashes stay negative after
    // the shift, and the high bits are folded into the low ones.
    hash = ((hash ^ 61) ^ (hash >> 16));
    hash = hash + (hash << 3);
    hash = hash ^ (hash >> 4);
    hash = hash * 668265261;
    hash = hash ^ (hash >> 15);
    return hash;
  }

  /// <summary>
  /// Compares the two native objects by their stored settings through native code, not by
  /// reference. A null in_kit is passed on as whatever getCPtr yields for it, and no managed null
  /// check is made here.
  /// </summary>
  public bool Equals(VisibilityKit in_kit) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_Equals(cptr, getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// Every Set method follows this shape: one native call with the given state, then the
  /// pending-error check, then return this. That allows chains such as
  /// kit.SetFaces(true).SetEdges(false), where each call changes the same native object in turn.
  /// </summary>
  public VisibilityKit SetCuttingSections( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetCuttingSections(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// An error from the native call is thrown before return this, so a chain stops at the first
  /// failing setter and later calls in it do not run.
  /// </summary>
  public VisibilityKit SetCutEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetCutEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetCutFaces( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetCutFaces(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetWindows( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetWindows(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetText( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetText(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Same pattern as the other setters. The bool goes to native code as is, with no validation or
  /// translation on the managed side.
  /// </summary>
  public VisibilityKit SetLines( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetLines(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetEdgeLights( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetEdgeLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetMarkerLights( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetMarkerLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetFaceLights( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetFaceLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Like the other edge setters, it changes only the state that native code stores for this call.
  /// Any effect on related edge settings is decided natively, not here.
  /// </summary>
  public VisibilityKit SetGenericEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetGenericEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetInteriorSilhouetteEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetInteriorSilhouetteEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetAdjacentEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetAdjacentEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetHardEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetHardEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetMeshQuadEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetMeshQuadEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetNonCulledEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetNonCulledEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetPerimeterEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetPerimeterEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Repeated calls with the same state make the same native call each time. The wrapper keeps no
  /// cache, so nothing is skipped on the managed side.
  /// </summary>
  public VisibilityKit SetFaces( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetFaces(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetVertices( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetVertices(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetMarkers( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetMarkers(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetShadowCasting( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetShadowCasting(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetShadowReceiving( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetShadowReceiving(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetShadowEmitting( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetShadowEmitting(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetCutGeometry( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetCutGeometry(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Chained calls apply in written order on one native object, so where native code links this
  /// setting to narrower ones, a later call decides the final state.
  /// </summary>
  public VisibilityKit SetEdges( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetEdges(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetGeometry( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetGeometry(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetLights( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetLights(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetShadows( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetShadows(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetLeaderLines( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetLeaderLines(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit SetCursors( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetCursors(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Same one-call shape as the narrower setters. How it interacts with each individual setting is
  /// decided in native code, and the wrapper makes no other calls.
  /// </summary>
  public VisibilityKit SetEverything( bool in_state) {
  HPS_pinvoke.HPS_VisibilityKit_SetEverything(cptr, in_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Each Unset method takes no state and calls a separate native function, so unsetting differs
  /// from calling the matching Set method with false. Like the setters, it checks for errors and
  /// then returns this for chaining.
  /// </summary>
  public VisibilityKit UnsetCuttingSections() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetCuttingSections(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Calling Unset on a setting that was never set still makes the native call. The wrapper does no
  /// managed-side check for that case.
  /// </summary>
  public VisibilityKit UnsetCutEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetCutEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetCutFaces() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetCutFaces(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetWindows() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetWindows(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetText() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetText(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetLines() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetLines(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetEdgeLights() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetEdgeLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetMarkerLights() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetMarkerLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetFaceLights() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetFaceLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetGenericEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetGenericEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetInteriorSilhouetteEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetInteriorSilhouetteEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetAdjacentEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetAdjacentEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetHardEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetHardEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetMeshQuadEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetMeshQuadEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetNonCulledEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetNonCulledEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetPerimeterEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetPerimeterEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Can be chained with setters, for example kit.UnsetFaces().SetEdges(true), which runs both
  /// native calls in order on the same object.
  /// </summary>
  public VisibilityKit UnsetFaces() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetFaces(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetVertices() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetVertices(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetMarkers() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetMarkers(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetShadowCasting() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetShadowCasting(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetShadowReceiving() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetShadowReceiving(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetShadowEmitting() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetShadowEmitting(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetCutGeometry() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetCutGeometry(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// One native call. Which narrower edge settings it affects is decided in native code, not here.
  /// </summary>
  public VisibilityKit UnsetEdges() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetEdges(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetGeometry() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetGeometry(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetLights() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetLights(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetShadows() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetShadows(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetLeaderLines() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetLeaderLines(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  public VisibilityKit UnsetCursors() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetCursors(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Same pattern as the other Unset methods, making exactly one native call with no state
  /// argument.
  /// </summary>
  public VisibilityKit UnsetEverything() {
  HPS_pinvoke.HPS_VisibilityKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return this;
  }

  /// <summary>
  /// Every Show method passes both its bool return value and out_state straight through from native
  /// code without interpreting them. The wrapper always assigns out_state through the P/Invoke out
  /// parameter, even when the returned bool is false.
  /// </summary>
  public bool ShowCuttingSections( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowCuttingSections(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// If a native error is pending, the exception is thrown after out_state has been written, so
  /// callers catching it should not rely on that value.
  /// </summary>
  public bool ShowCutEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowCutEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowCutFaces( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowCutFaces(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowWindows( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowWindows(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowText( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowText(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowLines( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowLines(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowEdgeLights( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowEdgeLights(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowMarkerLights( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowMarkerLights(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowFaceLights( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowFaceLights(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowGenericEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowGenericEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowInteriorSilhouetteEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowInteriorSilhouetteEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// Read-only with respect to the managed wrapper: no state is cached, so each call queries native
  /// code again and reflects the latest Set or Unset.
  /// </summary>
  public bool ShowAdjacentEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowAdjacentEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowHardEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowHardEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowMeshQuadEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowMeshQuadEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowNonCulledEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowNonCulledEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowPerimeterEdges( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowPerimeterEdges(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// Reads back the state set by SetFaces or cleared by UnsetFaces on this same native object.
  /// </summary>
  public bool ShowFaces( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowFaces(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowVertices( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowVertices(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowMarkers( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowMarkers(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowShadowCasting( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowShadowCasting(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowShadowReceiving( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowShadowReceiving(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowShadowEmitting( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowShadowEmitting(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  public bool ShowLeaderLines( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowLeaderLines(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }

  /// <summary>
  /// Last query accessor and the same shape as the others: one native call, the pending-error
  /// check, then the native result returned unchanged.
  /// </summary>
  public bool ShowCursors( out bool out_state) {
  bool retValue = HPS_pinvoke.HPS_VisibilityKit_ShowCursors(cptr, out out_state);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  return retValue;
  }
}

}
