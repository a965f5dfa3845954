/*
 * Wraps one native attribute-lock object behind a managed handle, manages that object's lifetime,
 * and defines the Type enumeration that names each attribute that can be locked. The handle lives
 * in cptr, and whether this wrapper must free it lives in cMemOwn. Every public constructor first
 * builds an empty, non-owning wrapper, and rebind then installs the native pointer it got back.
 * getCPtr hands the handle to native calls and can give ownership away, Dispose frees the native
 * object only while it is still owned, and the finalizer falls back to Dispose. The Type values
 * are what the control and kit classes pass to their lock calls.
 */
using System;
using System.Runtime.InteropServices;

using HPS;
using HPS.hps;


namespace HPS {
/// <summary>
/// An AttributeLock is a way of preventing modifications to a segment's
/// attributes.  Common reasons for doing this might be to prevent multiple
/// parts of an application from independently modifying the same segment
/// without knowledge of the other's changes or to insure that all parts of
/// an application render with the same consistent state.
/// </summary>
public class AttributeLock : System.IDisposable {
  /// <summary>
  /// Used for internal C interoperability.
  /// **It is not recommended to use these methods directly.**
  /// </summary>
  protected HandleRef cptr;
  /// <summary>
  /// Used for internal C interoperability.
  /// **It is not recommended to use these methods directly.**
  /// </summary>
  protected bool cMemOwn;
  /// <summary>
  /// Wraps an existing native pointer without calling native code, and cMemoryOwn decides whether
  /// Dispose will later delete it. Pass true only for a pointer this wrapper alone must free, such
  /// as one a native constructor has just returned. A zero pointer gives an empty wrapper, and
  /// every public constructor relies on that as its starting state.
  /// </summary>
  internal AttributeLock(IntPtr cPtr, bool cMemoryOwn) {
    // Ownership is recorded before the handle is built. With IntPtr.Zero and false, as the public
    // constructors pass, nothing is owned and Dispose has nothing to free.
    cMemOwn = cMemoryOwn;
    // The HandleRef names this wrapper as its wrapper object. During a P/Invoke call that takes
    // cptr, the garbage collector therefore keeps the wrapper alive, and its finalizer cannot free
    // the native peer while native code is still using it.
    cptr = new HandleRef(this, cPtr);
  }
  // Only callable from derived classes. This is used in wrapping a derived subclass.
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    // Frees the previously held object before the handle is overwritten, but only when there is
    // one and this wrapper owns it. A borrowed pointer is left alone. On the usual constructor
    // path the handle is still zero, so nothing is freed.
    if(cptr.Handle != IntPtr.Zero && cMemOwn)
      deleteCptr();
    // The ownership flag must change together with the pointer, because Dispose reads the two as a
    // pair. Rebinding with false makes the wrapper a view that never frees what it points to.
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }
  /// <summary>
  /// Returns the handle to pass to native calls, or a zero handle for a null wrapper, so native
  /// code receives a null pointer and the call does not throw here. With takeCMemoryOwn set, the
  /// wrapper keeps its handle but stops owning it, so neither its Dispose nor its finalizer will
  /// delete that object afterwards.
  /// </summary>
  internal static HandleRef getCPtr(AttributeLock obj, bool takeCMemoryOwn=false) {
    if (obj != null) {
      // Clearing the flag is the whole ownership transfer. The pointer stays in cptr, so the
      // wrapper can still reach the object after giving it away.
      if(takeCMemoryOwn)
        obj.cMemOwn = false;
      return obj.cptr;
    }
    else {
      // The HandleRef has no wrapper object and a zero pointer, so no managed object is kept alive
      // for the call.
      return new HandleRef(null, IntPtr.Zero);
    }
  }
  /// <summary>
  /// Used for internal C interoperability.
  /// **It is not recommended to use these methods directly.**
  /// </summary>
  protected internal virtual void deleteCptr() {
    // Frees the native object through this type's native delete entry point. Derived wrappers
    // override it with their own delete function, and Dispose calls it virtually, so the
    // destructor for the concrete type runs. Dispose only calls it after confirming the pointer is
    // owned.
    HPS_pinvoke.HPS_AttributeLock_delete(cptr);
  }
  //Destructor only useful if this is not derived
  /// <summary>
  /// **Do not explicitly call Finalize, use dispose.**
  /// The AttributeLock destructor will deallocate the native peer of the object.
  ///
  /// See also <see cref="HPS.AttributeLock.Dispose" />.
  /// </summary>
  ~AttributeLock() {
    // Runs on the finalizer thread at a time the garbage collector chooses. It is reached only
    // when Dispose was never called, because Dispose suppresses finalization.
    Dispose();
  }
  /// <summary>
  /// **Do not explicitly call Finalize, use dispose.**
  /// The AttributeLock destructor will deallocate the native peer of the object.
  ///
  /// See also <see cref="HPS.AttributeLock.Dispose" />.
  /// </summary>
  public virtual void Dispose() {
    // Locking on the wrapper keeps two Dispose calls from different threads from both passing the
    // handle check and deleting the native object twice.
    lock(this) {
      // A zero handle means the wrapper was already disposed or never bound. Repeated Dispose
      // calls therefore do nothing beyond suppressing finalization.
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          // The flag is cleared before the delete, so if deleteCptr throws, no later Dispose tries
          // the delete again.
          cMemOwn = false;
          deleteCptr();
        }
        // The handle is cleared whether or not it was owned. A non-owning wrapper simply forgets
        // the borrowed pointer, and the new HandleRef no longer refers to this instance.
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      // After an explicit Dispose the finalizer has nothing left to do, so the object is taken off
      // the finalization queue.
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// Copy constructor.
  /// </summary>
  /// <param name="in_that">The object from which to copy.</param>
  public AttributeLock(AttributeLock in_that) : this(IntPtr.Zero, false) {
    // A null source does not throw. It leaves the empty, non-owning wrapper built by the chained
    // constructor, so the result has a zero handle and later native calls on it receive a null
    // pointer.
    if(in_that == null)
      return;
    // The native copy constructor makes a new native object from the source's handle. getCPtr is
    // called without taking ownership, so the source keeps owning, and later frees, its own
    // object.
    IntPtr ret = HPS_pinvoke.HPS_AttributeLock_AttributeLock(getCPtr(in_that));
    // rebind takes ownership of the new copy. The handle is still zero at this point, so nothing
    // is freed first.
    rebind(ret, true);
    // Native failures are reported by leaving a pending exception rather than by a return code, so
    // the flag is checked after each native call. Because rebind has already run, any returned
    // pointer is owned by this wrapper and is released by its finalizer even if the throw aborts
    // the constructor.
    if(HPS_pinvoke.HPSPendingException.Pending) {
      // Get returns the exception recorded for the failed native call. Throwing it here means the
      // caller never receives the half-built copy.
      throw HPS_pinvoke.HPSPendingException.Get();
    }

  }

  /// <summary>
  /// This type is used to define what attributes are locked.
  /// </summary>
  public enum Type : uint {
    /// <summary>
    /// Locks all attributes.
    /// </summary>
    Everything = 0x01000000U,
    /// <summary>
    /// This value can be used to specify the visibility type.
    /// </summary>
    Visibility = 0x02000000U,
    /// <summary>
    /// This value can be used to specify the visibility type is "Cutting Sections".
    /// </summary>
    VisibilityCuttingSections = 0x02000001U,
    /// <summary>
    /// This value is used to specify the visibility type to "Cut Edges".
    /// </summary>
    VisibilityCutEdges = 0x02000002U,
    /// <summary>
    /// This value can be used to specify the visibility type to "Cut Faces".
    /// </summary>
    VisibilityCutFaces = 0x02000003U,
    /// <summary>
    /// This value is used to specify the visibility type is "Windows".
    /// </summary>
    VisibilityWindows = 0x02000004U,
    /// <summary>
    /// This value is used to specify the visibility type is "Text".
    /// </summary>
    VisibilityText = 0x02000005U,
    /// <summary>
    /// This value is used to specify the visibility type is "Lines".
    /// </summary>
    VisibilityLines = 0x02000006U,
    /// <summary>
    /// This value is used to specify the visibility type is "Edge Lights".
    /// </summary>
    VisibilityEdgeLights = 0x02000007U,
    /// <summary>
    /// This value is used to specify the visibility type is "Marker Lights".
    /// </summary>
    VisibilityMarkerLights = 0x02000008U,
    /// <summary>
    /// This value can be used to specify the visibility type is "Face Lights".
    /// </summary>
    VisibilityFaceLights = 0x02000009U,
    /// <summary>
    /// This value is used to specify the visibility type of "Generic Edges".
    /// </summary>
    VisibilityGenericEdges = 0x0200000AU,
    /// <summary>
    /// This value is used to specify the visibility type of "Hard Edges".
    /// </summary>
    VisibilityHardEdges = 0x0200000BU,
    /// <summary>
    /// This value is used to specify the visibility type of "Adjacent Edges".
    /// </summary>
    VisibilityAdjacentEdges = 0x0200000CU,
    /// <summary>
    /// This value is used to specify the visibility type of "Interior Silhouette Edges".
    /// </summary>
    VisibilityInteriorSilhouetteEdges = 0x0200000DU,
    /// <summary>
    /// This value is used to specify the visiblity type of "Shadow Emitting".
    /// </summary>
    VisibilityShadowEmitting = 0x0200000EU,
    /// <summary>
    /// This value can be used to specify the visibility type of "Shadow Receiving".
    /// </summary>
    VisibilityShadowReceiving = 0x0200000FU,
    /// <summary>
    /// This value can be used to specify the visibility type of "Shadow Casting".
    /// </summary>
    VisibilityShadowCasting = 0x02000010U,
    /// <summary>
    /// This value is used to specify the visibility type is "Markers".
    /// </summary>
    VisibilityMarkers = 0x02000011U,
    /// <summary>
    /// This value is used to specify the visibility type is "Vertices".
    /// </summary>
    VisibilityVertices = 0x02000012U,
    /// <summary>
    /// This value is used to specify the visibility type is "Faces".
    /// </summary>
    VisibilityFaces = 0x02000013U,
    /// <summary>
    /// This type is used to specify that the visiblity type is "Perimeter Edges".
    /// </summary>
    VisibilityPerimeterEdges = 0x02000014U,
    /// <summary>
    /// This type is used to specify that the visibility type is "Mesh Facet Edges".
    /// </summary>
    VisibilityNonCulledEdges = 0x02000015U,
    /// <summary>
    /// This type is used to specify the visibility type "Mesh Quad Edges".
    /// </summary>
    VisibilityMeshQuadEdges = 0x02000016U,
    /// <summary>
    /// This type is used to specify that the visibility type is "Cut Geometry".
    /// </summary>
    VisibilityCutGeometry = 0x02000017U,
    /// <summary>
    /// This value can be used to specify the visibility type of all edge types.
    /// </summary>
    VisibilityEdges = 0x02000018U,
    /// <summary>
    /// This value can be used to specify the visibility type of all geometry types.
    /// </summary>
    VisibilityGeometry = 0x02000019U,
    /// <summary>
    /// This value can be used to specify the visibility type of all light types.
    /// </summary>
    VisibilityLights = 0x0200001AU,
    /// <summary>
    /// This value can be used to specify the visibility type of all shadow types.
    /// </summary>
    VisibilityShadows = 0x0200001BU,
    /// <summary>
    /// This value can be used to specify the material type.
    /// </summary>
    Material = 0x03000000U,
    /// <summary>
    /// This value can be used to specify the material type is "Geometry".
    /// </summary>
    MaterialGeometry = 0x03000001U,
    /// <summary>
    /// This value can be used to specify the material type "Cut Geometry".
    /// </summary>
    MaterialCutGeometry = 0x03000002U,
    /// <summary>
    /// This value is used to specify the material type is "Ambient Light (from up vector)".
    /// </summary>
    MaterialAmbientLightUpColor = 0x03000003U,
    /// <summary>
    /// This value can be used to specify the material type is "Ambient Light (from down vector)".
    /// </summary>
    MaterialAmbientLightDownColor = 0x03000004U,
    /// <summary>
    /// This value is used to specify the material type is "Ambient Light".
    /// </summary>
    MaterialAmbientLightColor = 0x03000005U,
    /// <summary>
    /// This value is used to specify the material type is "Window".
    /// </summary>
    MaterialWindowColor = 0x03000006U,
    /// <summary>
    /// This value is used to specify the material type is "Window Contrast".
    /// </summary>
    MaterialWindowContrastColor = 0x03000007U,
    /// <summary>
    /// This value is used to specify the material type is "Lights".
    /// </summary>
    MaterialLightColor = 0x03000008U,
    /// <summary>
    /// This value can be used to specify the material type is "Lines".
    /// </summary>
    MaterialLineColor = 0x03000009U,
    /// <summary>
    /// This value is used to specify the material type is "Markers".
    /// </summary>
    MaterialMarkerColor = 0x0300000AU,
    /// <summary>
    /// This value is used to specify the material type is "Text".
    /// </summary>
    MaterialTextColor = 0x0300000BU,
    /// <summary>
    /// This value can be used to specify the material type "Cut Edges".
    /// </summary>
    MaterialCutEdgeColor = 0x0300000CU,
    /// <summary>
    /// This value is used to specify the material type is "Vertices".
    /// </summary>
    MaterialVertex = 0x0300000DU,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Diffuse".
    /// </summary>
    MaterialVertexDiffuse = 0x0300000EU,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Diffuse Color".
    /// </summary>
    MaterialVertexDiffuseColor = 0x0300000FU,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Diffuse Alpha".
    /// </summary>
    MaterialVertexDiffuseAlpha = 0x03000010U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Diffuse Texture".
    /// </summary>
    MaterialVertexDiffuseTexture = 0x03000011U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Specular".
    /// </summary>
    MaterialVertexSpecular = 0x03000012U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Mirror".
    /// </summary>
    MaterialVertexMirror = 0x03000013U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Transmission".
    /// </summary>
    MaterialVertexTransmission = 0x03000014U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Emission".
    /// </summary>
    MaterialVertexEmission = 0x03000015U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Environment".
    /// </summary>
    MaterialVertexEnvironment = 0x03000016U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Bump".
    /// </summary>
    MaterialVertexBump = 0x03000017U,
    /// <summary>
    /// This value is used to specify the material type is "Vertex Gloss".
    /// </summary>
    MaterialVertexGloss = 0x03000018U,
    /// <summary>
    /// This value is used to specify the material type of "Edges".
    /// </summary>
    MaterialEdge = 0x03000019U,
    /// <summary>
    /// This value is used to specify the material type is "Edge Diffuse".
    /// </summary>
    MaterialEdgeDiffuse = 0x0300001AU,
    /// <summary>
    /// This value is used to specify the material type is "Edge Diffuse Color".
    /// </summary>
    MaterialEdgeDiffuseColor = 0x0300001BU,
    /// <summary>
    /// This value is used to specify the material type is "Edge Diffuse Alpha".
    /// </summary>
    MaterialEdgeDiffuseAlpha = 0x0300001CU,
    /// <summary>
    /// This value is used to specify the material type is "Edge Diffuse Texture".
    /// </summary>
    MaterialEdgeDiffuseTexture = 0x0300001DU,
    /// <summary>
    /// This value is used to specify the material type is "Edge Specular".
    /// </summary>
    MaterialEdgeSpecular = 0x0300001EU,
    /// <summary>
    /// This value is used to specify the material type is "Edge Mirror".
    /// </summary>
    MaterialEdgeMirror = 0x0300001FU,
    /// <summary>
    /// This value is used to specify the material type is "Edge Transmission".
    /// </summary>
    MaterialEdgeTransmission = 0x03000020U,
    /// <summary>
    /// This value is used to specify the material type is "Edge Emission".
    /// </summary>
    MaterialEdgeEmission = 0x03000021U,
    /// <summary>
    /// This value is used to specify the material type is "Edge Environment".
    /// </summary>
    MaterialEdgeEnvironment = 0x03000022U,
    /// <summary>
    /// This value is used to specify the material type is "Edge Bump".
    /// </summary>
    MaterialEdgeBump = 0x03000023U,
    /// <summary>
    /// This value is used to specify the material type is "Edge gloss".
    /// </summary>
    MaterialEdgeGloss = 0x03000024U,
    /// <summary>
    /// This value is used to specify the material type of "Faces".
    /// </summary>
    MaterialFace = 0x03000025U,
    /// <summary>
    /// This value is used to specify the material type is "Face Diffuse".
    /// </summary>
    MaterialFaceDiffuse = 0x03000026U,
    /// <summary>
    /// This value is used to specify the material type is "Face Diffuse Color".
    /// </summary>
    MaterialFaceDiffuseColor = 0x03000027U,
    /// <summary>
    /// This value is used to specify the material type is "Face Diffuse Alpha".
    /// </summary>
    MaterialFaceDiffuseAlpha = 0x03000028U,
    /// <summary>
    /// This value is used to specify the material type is "Face Diffuse Texture".
    /// </summary>
    MaterialFaceDiffuseTexture = 0x03000029U,
    /// <summary>
    /// This value is used to specify the material type is "Face Specular".
    /// </summary>
    MaterialFaceSpecular = 0x0300002AU,
    /// <summary>
    /// This value is used to specify the material type is "Face Mirror".
    /// </summary>
    MaterialFaceMirror = 0x0300002BU,
    /// <summary>
    /// This value is used to specify the material type is "Face Transmission".
    /// </summary>
    MaterialFaceTransmission = 0x0300002CU,
    /// <summary>
    /// This value is used to specify the material type is "Face Emission".
    /// </summary>
    MaterialFaceEmission = 0x0300002DU,
    /// <summary>
    /// This value is used to specify the material type is "Face Environment".
    /// </summary>
    MaterialFaceEnvironment = 0x0300002EU,
    /// <summary>
    /// This value is used to specify the material type is "Face Bump".
    /// </summary>
    MaterialFaceBump = 0x0300002FU,
    /// <summary>
    /// This value is used to specify the material type is "Face Gloss".
    /// </summary>
    MaterialFaceGloss = 0x03000030U,
    /// <summary>
    /// This value is used to specify the material type of "Back Faces".
    /// </summary>
    MaterialBackFace = 0x03000031U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Diffuse".
    /// </summary>
    MaterialBackFaceDiffuse = 0x03000032U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Diffuse Color".
    /// </summary>
    MaterialBackFaceDiffuseColor = 0x03000033U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Diffuse Alpha".
    /// </summary>
    MaterialBackFaceDiffuseAlpha = 0x03000034U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Diffuse Texture".
    /// </summary>
    MaterialBackFaceDiffuseTexture = 0x03000035U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Specular".
    /// </summary>
    MaterialBackFaceSpecular = 0x03000036U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Mirror".
    /// </summary>
    MaterialBackFaceMirror = 0x03000037U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Transmission".
    /// </summary>
    MaterialBackFaceTransmission = 0x03000038U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Emission".
    /// </summary>
    MaterialBackFaceEmission = 0x03000039U,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Environment".
    /// </summary>
    MaterialBackFaceEnvironment = 0x0300003AU,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Bump".
    /// </summary>
    MaterialBackFaceBump = 0x0300003BU,
    /// <summary>
    /// This value is used to specify the material type is "Back Face Gloss".
    /// </summary>
    MaterialBackFaceGloss = 0x0300003CU,
    /// <summary>
    /// This value is used to specify the material type of "Front Faces".
    /// </summary>
    MaterialFrontFace = 0x0300003DU,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Diffuse".
    /// </summary>
    MaterialFrontFaceDiffuse = 0x0300003EU,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Diffuse Color".
    /// </summary>
    MaterialFrontFaceDiffuseColor = 0x0300003FU,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Diffuse Alpha".
    /// </summary>
    MaterialFrontFaceDiffuseAlpha = 0x03000040U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Diffuse Texture".
    /// </summary>
    MaterialFrontFaceDiffuseTexture = 0x03000041U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Specular".
    /// </summary>
    MaterialFrontFaceSpecular = 0x03000042U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Mirror".
    /// </summary>
    MaterialFrontFaceMirror = 0x03000043U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Transmission".
    /// </summary>
    MaterialFrontFaceTransmission = 0x03000044U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Emission".
    /// </summary>
    MaterialFrontFaceEmission = 0x03000045U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Environment".
    /// </summary>
    MaterialFrontFaceEnvironment = 0x03000046U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Bump".
    /// </summary>
    MaterialFrontFaceBump = 0x03000047U,
    /// <summary>
    /// This value is used to specify the material type is "Front Face Gloss".
    /// </summary>
    MaterialFrontFaceGloss = 0x03000048U,
    /// <summary>
    /// This value is used to specify the material type of "Cut Faces".
    /// </summary>
    MaterialCutFace = 0x03000049U,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Diffuse".
    /// </summary>
    MaterialCutFaceDiffuse = 0x0300004AU,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Diffuse Color".
    /// </summary>
    MaterialCutFaceDiffuseColor = 0x0300004BU,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Diffuse Alpha".
    /// </summary>
    MaterialCutFaceDiffuseAlpha = 0x0300004CU,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Diffuse Texture".
    /// </summary>
    MaterialCutFaceDiffuseTexture = 0x0300004DU,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Specular".
    /// </summary>
    MaterialCutFaceSpecular = 0x0300004EU,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Mirror".
    /// </summary>
    MaterialCutFaceMirror = 0x0300004FU,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Transmission".
    /// </summary>
    MaterialCutFaceTransmission = 0x03000050U,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Emission".
    /// </summary>
    MaterialCutFaceEmission = 0x03000051U,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Environment".
    /// </summary>
    MaterialCutFaceEnvironment = 0x03000052U,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Bump".
    /// </summary>
    MaterialCutFaceBump = 0x03000053U,
    /// <summary>
    /// This value is used to specify the material type is "Cut Face Gloss".
    /// </summary>
    MaterialCutFaceGloss = 0x03000054U,
    /// <summary>
    /// This value can be used to specify the camera type.
    /// </summary>
    Camera = 0x04000000U,
    /// <summary>
    /// This value is used to indicate selectability independent of visibility.
    /// </summary>
    Selectability = 0x05000000U
}
}
}
