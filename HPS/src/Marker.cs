/*
 * Holds a native marker through a HandleRef and an ownership flag that every member shares.
 * Construction wraps or copies a pointer, rebind swaps it, getCPtr hands it to native calls, and
 * Dispose or the finalizer deletes it only while the flag is set. The nested enums supply the
 * drawing preference and size units that the marker attribute control passes to native calls.
 */
namespace HPS {
  /// <summary>
    /// A Marker represents a four dimensional position within a HPS::Canvas which can be clicked on, dragged, or subscribed to events.
    /// A Marker owns and maintains a single HPS::Shape that represents the geometry of the marker. Users can manipulate this shape
    /// either by creating their own HPS::Shape or by manipulating it with HPS::MarkerKit. Markers may have localized supplementary data
    /// attached via HPS::Primitive::AttachUserData(), transformed with HPS::Primitive::SetLocalAttribute(), and for the most part treated
    /// as a normal HPS geometric primitive.
    /// 
    /// Markers are not normal HPS geometric primitives, however.They cannot be collected within HPS HPS::SegmentKeys or HPS::Models and
    /// are instead maintained in a special HPS::Canvas marker layer.This marker layer is NOT a part of HPS::View::Composite, but
    /// after being selected by HPS::View::Select and before being rendered to the scene, HPS::Markers are added to an instance of
    /// HPS::MarkerSubscriber that observes the marker layer.From there, it can be rendered like a normal model by adding it to an
    /// HPS::Layout using HPS::Layout::SetModels(HPS::Model * models);, or the markers directly can be derived from the subscriber
    /// using HPS::MarkerSubscriber::RetrieveMarkers. Multiple canvases can contain markers with identical HPS::MarkerKey::Identifiers,
    /// as the canvas controls the namespace from which they are retrieved.
    /// </summary>
  public class Marker : global::System.IDisposable {
    /// <summary>
    /// Handle to the native marker; a zero handle means nothing is bound or the object has already
    /// been released.
    /// </summary>
    protected global::System.Runtime.InteropServices.HandleRef cptr;
    /// <summary>
    /// True while this wrapper is responsible for deleting the native object; it is cleared when
    /// ownership is given away or the object is freed.
    /// </summary>
    protected bool cMemOwn;

    internal Marker (global::System.IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
      // Deletes the previously owned native object before adopting the new pointer, so rebinding
      // does not leak; a previous pointer that was not owned is simply dropped.
      if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn ) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr (Marker obj, bool takeCMemoryOwn = false) {
      if (obj != null) {
        // With takeCMemoryOwn set, this wrapper gives up ownership, so its Dispose will no longer
        // free the native object; a null obj yields a zero handle.
        if( takeCMemoryOwn ) obj.cMemOwn = false;
        return obj.cptr;
      } else
        return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }

    protected internal virtual void deleteCptr () {
      HPS_pinvoke.HPS_Marker_delete(cptr);
    }

    ~Marker() => Dispose();

    public virtual void Dispose() {
      lock(this) {
       if(cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
       }
       // Marker derives from no wrapper base, so cleanup ends by suppressing the finalizer.
       global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Copy
    /// </summary>
    public Marker (Marker in_that) : this (global::System.IntPtr.Zero, false) {
      if (in_that == null) return;
      // Copies the source marker into a new native marker that this wrapper owns.
      global::System.IntPtr _cPtr = HPS_pinvoke.HPS_Marker_Marker (getCPtr(in_that));
      rebind (_cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get ();
    }

    /// <summary>
    /// Marker drawing preference.
    /// </summary>
    [global::System.FlagsAttribute]
    public enum DrawingPreference : uint {
      /// <summary>
      /// Members take implicit consecutive values, Nicest 0 and Fastest 1, and cross to the native
      /// side as a uint.
      /// </summary>
      Nicest,
      Fastest,
    };

    /// <summary>
    /// Units of size
    /// </summary>
    public enum SizeUnits : uint {
      /// <summary>
      /// Values run in declaration order from 0 for ScaleFactor to 6 for Pixels, so reordering
      /// members changes the number the native side receives.
      /// </summary>
      ScaleFactor,
      ObjectSpace,
      SubscreenRelative,
      WindowRelative,
      WorldSpace,
      Points,
      Pixels,
    };

  }
}
