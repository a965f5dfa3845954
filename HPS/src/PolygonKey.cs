/*
 * Wraps a native polygon stored in the scene database so managed code can fill it from a kit, edit
 * its vertex list in place, read points back and triangulate it. Every method passes the native
 * handle cptr to an HPS_pinvoke entry point and then checks HPSPendingException, so an error
 * raised natively is thrown as a managed exception as soon as the call returns. Input arrays are
 * pinned only for the length of a call. Point results arrive as native arrays that are copied into
 * managed arrays and freed straight away. Mutating methods return this so edits can be chained.
 */
using System;
namespace HPS {
  /// <summary>
  /// @brief The PolygonKey is used to edit and store volatile polygon data within the database. 
  /// 
  /// A polygon is defined as a list of points, and its meaning is dependent upon its context.  
  /// Contexts can include HPS_Area::CreatePolygon, to define the vertices of a polygon, or as part of 
  /// HPS::MarkerCollection::InsertPolygon, to rasterize the polygon to screen space. 
  /// @ingroup CorePrimitives
  /// @see HPS_PolygonKit for more information about editing the rendering attributes of polygons.
  /// </summary>
  public class PolygonKey ///< Public instantiable class.
    : GeometryKey
  {
    /// <summary>
    /// Binds to an existing native handle, and cMemoryOwn decides whether Dispose frees it; the
    /// public constructors start here with a zero, non-owning handle and rebind once the native
    /// object exists.
    /// </summary>
    internal PolygonKey(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {}

    /// <summary>
    /// Reached only from Dispose, and only while this object still owns the handle.
    /// </summary>
    protected internal override void deleteCptr()
    {HPS_pinvoke.HPS_PolygonKey_delete(cptr);}

    /// <summary>
    /// Calls Dispose if the object was never disposed; Dispose suppresses this finalizer once it
    /// has run, so the handle is not released twice through this path.
    /// </summary>
    ~PolygonKey()
    {Dispose();}

    /// <summary>
    /// Releases the underlying unmanaged memory.
    /// </summary>
    public override void Dispose()
    {
      // The lock makes the finalizer and an explicit call take turns, so only one caller at a time
      // checks and clears the handle.
      lock(this)
      {
        if(cptr.Handle != global::System.IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // The ownership flag is cleared before the native delete, so a repeated call cannot
            // free the same handle a second time.
            cMemOwn = false;
            deleteCptr();
          }
          // A zero handle marks the object as released; later calls skip the delete but still
          // reach base.Dispose.
          cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// Create an empty Key object.
    /// </summary>
    public PolygonKey()
      :this(global::System.IntPtr.Zero, false)
    {
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonKey_PolygonKey_0();
      // rebind takes ownership of the new native key, and the pending-error check follows it, so
      // an owned handle is already recorded when an exception is thrown.
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Create a copy of another class.
    /// </summary>
    /// <param name="in_that">Instance of a Key or derived class.</param>
    /// <remarks> If passed a non-derived Key class, an empty Key will be constructed. </remarks>.
    public PolygonKey(Key in_that)
      :this(global::System.IntPtr.Zero, false) {
      // A null source returns before any native call, leaving this key with a zero handle that it
      // does not own, so Dispose later frees nothing.
      if (in_that == null) {return;}
      // The native constructor reads the source through its handle and returns a new handle, which
      // this key then owns.
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonKey_PolygonKey_1(Object.getCPtr(in_that, false));
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Create a copy of another class.
    /// </summary>
    /// <param name="in_that">Instance of a PolygonKey.</param>
    public PolygonKey(PolygonKey in_that)
      :this(global::System.IntPtr.Zero, false) {
      // Same null handling as the Key overload: a null source gives an unbound key.
      if (in_that == null) {return;}
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonKey_PolygonKey_2(Object.getCPtr(in_that, false));
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Type for self-assessment. 
    /// </summary>
    /// <returns>
    ///Type enum corresponding to the object type.
    /// </returns>
    /// <see cref="HPS.ObjectTypeIdentifier.HPS_TYPE">ObjectTypeIdentifier</see>
    public override Type ObjectType()
    {
      Type retval = HPS_pinvoke.HPS_PolygonKey_ObjectType(cptr);
      // Every native call in this class is followed by this check, so a result is never returned
      // after the native side has recorded an error.
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Method to transfer data between keys.
    /// </summary>
    /// <param name="in_kit">Key to read.</param>
    public void Consume(PolygonKit in_kit)
    {
      // Both handles go to the native consume call unchanged; nothing is checked on the managed
      // side.
      HPS_pinvoke.HPS_PolygonKey_Consume(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
      /// Set the data in the HPS_PolygonKit into this HPS_PolygonKey.
      /// </summary>
      /// <param name="in_kit">The kit potentially containing any set options.</param>
      public void Set(PolygonKit in_kit)
      {
        HPS_pinvoke.HPS_PolygonKey_Set(cptr, Object.getCPtr(in_kit, false));
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }

    /// <summary>
    /// Retrieve the set data of a key into a kit.
    /// </summary>
    /// <param name="out_kit">The kit from which to load the key data.</param>
    public void Show(out PolygonKit out_kit)
    {
      // A new kit is created before the call so out_kit is always a live object that the native
      // side fills in place.
      out_kit = new PolygonKit();
      HPS_pinvoke.HPS_PolygonKey_Show(cptr, Object.getCPtr(out_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // When the filled kit reports a Type other than its ObjectType, HPSInternalTypeCast replaces
      // it with a wrapper of the matching class, so the caller receives the more specific type.
      if (out_kit.Type() != out_kit.ObjectType())
        out_kit = (PolygonKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// Get the number of data points. 
    /// </summary>
    /// <returns>
    ///Number of points in the polygon. 
    /// </returns>
    public ulong GetPointCount()
    {
      ulong retval = HPS_pinvoke.HPS_PolygonKey_GetPointCount(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Set the data points. 
    /// </summary>
    /// <param name="in_points">Array of Points.</param>
    /// <returns>
    ///This HPS_PolygonKey.
    /// </returns>
    public PolygonKey SetPoints(HPS.Point[] in_points)
    {
      // fixed pins the array so the garbage collector cannot move it while native code reads it;
      // an empty array pins to a null pointer and is sent with a count of 0.
      unsafe {fixed (global::HPS.Point* in_points_ptr = in_points)
      {
        // The count is always in_points.Length, so the whole array is sent, for example count 4
        // for four points; in_points must not be null, because its Length is read here.
        HPS_pinvoke.HPS_PolygonKey_SetPoints(cptr, (ulong) in_points.Length, (global::System.IntPtr)in_points_ptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      // Returning this allows chains such as SetPoints(a).EditPointsByDeletion(0, 1).
      return this;
    }

    /// <summary>
    /// Return the set data points. 
    /// </summary>
    /// <param name="out_points">Array of Points.</param>
    /// <returns>
    ///True if any points were set, otherwise false. If this method returns false, then any content of out_points is to be ignored.
    /// </returns>
    public bool ShowPoints(out HPS.Point[] out_points)
    {
      // The points come back as a handle to a native point array rather than as a managed array.
      bool retval = HPS_pinvoke.HPS_PolygonKey_ShowPoints(cptr, out global::System.IntPtr out_points_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // Owning the wrapper makes it responsible for the native array; ShowArray fills out_points
      // before Dispose frees that array, so out_points is assigned whatever retval is.
      HPS.PointArray out_points_pointer = new HPS.PointArray(out_points_cptr, true);
      out_points_pointer.ShowArray(out out_points);
      out_points_pointer.Dispose();
      return retval;
    }

    /// <summary>
    /// Return the set data points based on the provided index range.
    /// </summary>
    /// <param name="in_start_index">Index of the first point to show.</param>
    /// <param name="in_count">Maximum number of points to show.</param>
    /// <param name="out_points">Array of Points.</param>
    /// <returns>
    ///True if the start index is valid and at least one point is shown; otherwise false. If this method returns false, then any content of out_points is to be ignored.
    /// </returns>
    public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out HPS.Point[] out_points)
    {
      // Start index and count are passed unchanged; the managed side checks no bounds, so a
      // rejected range shows up only as a false result.
      bool retval = HPS_pinvoke.HPS_PolygonKey_ShowPointsByRange(cptr, in_start_index, in_count, out global::System.IntPtr out_points_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      HPS.PointArray out_points_pointer = new HPS.PointArray(out_points_cptr, true);
      out_points_pointer.ShowArray(out out_points);
      out_points_pointer.Dispose();
      return retval;
    }

    /// <summary>
    /// Return the set data points based on the provided index list.
    /// </summary>
    /// <param name="in_indices">Array of point indices to show.</param>
    /// <param name="out_points">Array of Points.</param>
    /// <returns>
    ///True if the given array of indices is valid (non-zero, within bounds, no duplicates) and all indices are shown; otherwise false. If this method returns false, then any content of out_points is to be ignored.
    /// </returns>
    public bool ShowPointsByList(ulong[] in_indices, out HPS.Point[] out_points)
    {
      bool retval; global::System.IntPtr out_points_cptr;
      
      unsafe {fixed (ulong* in_indices_ptr = in_indices)
      {
        // Pinning keeps the index array in place for the call, and its length tells the native
        // side how many indices to look up.
        retval = HPS_pinvoke.HPS_PolygonKey_ShowPointsByList(cptr, (ulong) in_indices.Length, (global::System.IntPtr)in_indices_ptr, out out_points_cptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      // The same copy-then-free step as ShowPoints, so out_points is assigned even when the index
      // list is rejected.
      HPS.PointArray out_points_pointer = new HPS.PointArray(out_points_cptr, true);
      out_points_pointer.ShowArray(out out_points);
      out_points_pointer.Dispose();
      return retval;
    }

    /// <summary>
    /// Insert points at a particular offset.
    /// </summary>
    /// <param name="in_offset">Offset in the list of vertices to start inserting elements.</param>
    /// <param name="in_points">Points to insert into the list of vertices.</param>
    /// <returns>
    ///This HPS_PolygonKey.
    /// </returns>
    public PolygonKey EditPointsByInsertion(ulong in_offset, HPS.Point[] in_points)
    {
      unsafe {fixed (global::HPS.Point* in_points_ptr = in_points)
      {
        // in_offset is passed unchanged, and any range check on it happens natively; the number of
        // points inserted is always in_points.Length.
        HPS_pinvoke.HPS_PolygonKey_EditPointsByInsertion(cptr, in_offset, (ulong) in_points.Length, (global::System.IntPtr)in_points_ptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Delete points at a particular offset.
    /// </summary>
    /// <param name="in_offset">Offset in the list of vertices to start deleting elements.</param>
    /// <param name="in_count">Number of elements to delete from the list of vertices.</param>
    /// <returns>
    ///This HPS_PolygonKey.
    /// </returns>
    public PolygonKey EditPointsByDeletion(ulong in_offset, ulong in_count)
    {
      // Deletion takes no array, so nothing is pinned; offset and count go straight to the native
      // call.
      HPS_pinvoke.HPS_PolygonKey_EditPointsByDeletion(cptr, in_offset, in_count);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Replace points at a particular offset.
    /// </summary>
    /// <param name="in_offset">Offset in the list of vertices to start replacing elements.</param>
    /// <param name="in_points">Points to insert into the list of vertices.</param>
    /// <returns>
    ///This HPS_PolygonKey.
    /// </returns>
    public PolygonKey EditPointsByReplacement(ulong in_offset, HPS.Point[] in_points)
    {
      unsafe {fixed (global::HPS.Point* in_points_ptr = in_points)
      {
        // The same pin-and-count pattern as SetPoints; the number of points replaced starting at
        // in_offset is in_points.Length.
        HPS_pinvoke.HPS_PolygonKey_EditPointsByReplacement(cptr, in_offset, (ulong) in_points.Length, (global::System.IntPtr)in_points_ptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Compute a triangle list representation of the polygon.
    /// </summary>
    /// <returns>
    ///Array of HPS_Point objects comprising the vertices of the triangle list.
    /// </returns>
    public HPS.Point[] Triangulate()
    {
      // The triangulation is computed natively from the key's current points and returned as a
      // native point array.
      HPS_pinvoke.HPS_PolygonKey_Triangulate(cptr, out global::System.IntPtr out_triangles_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // The array is copied into retval and freed as in the Show methods; read the result in
      // consecutive groups of three vertices, one group per triangle.
      HPS.PointArray out_triangles_pointer = new HPS.PointArray(out_triangles_cptr, true);
      out_triangles_pointer.ShowArray(out HPS.Point[] retval);
      out_triangles_pointer.Dispose();
      return retval;
    }
  } //end class PolygonKey
} // end namespace HPS
