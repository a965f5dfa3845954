/*
 * Gathers polygon settings, namely points, a drawing priority and indexed user data, in a
 * standalone object that PolygonKey.Set and PolygonKey.Show exchange with a stored polygon. Each
 * setting is either set or unset: Unset methods clear one setting or all of them, and Show methods
 * report through their bool whether the setting was present. As with the key wrapper, each call
 * passes the native handle to HPS_pinvoke and rethrows any recorded native error at once. Managed
 * arrays are pinned during a call, and returned native arrays are copied into managed ones before
 * being freed. Setters return this so they can be chained.
 */
using System;
namespace HPS {
  /// <summary>
  /// @brief Editing object for HPS::PolygonKey.
  /// @ingroup CorePrimitives
  /// @see HPS::PolygonKey for details about the behavior of the polygon.
  /// </summary>
  public class PolygonKit ///< Public instantiable class.
    : Kit
  {
    /// <summary>
    /// Binds to an existing native kit handle; the public constructors begin here with a zero,
    /// non-owning handle and rebind after the native kit is created.
    /// </summary>
    internal PolygonKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {}

    /// <summary>
    /// Reached only from Dispose, and only while this kit owns its handle.
    /// </summary>
    protected internal override void deleteCptr()
    {HPS_pinvoke.HPS_PolygonKit_delete(cptr);}

    /// <summary>
    /// Lets the garbage collector release the native kit if Dispose was never called.
    /// </summary>
    ~PolygonKit()
    {Dispose();}

    /// <summary>
    /// Releases the underlying unmanaged memory.
    /// </summary>
    public override void Dispose()
    {
      // The lock makes the finalizer and an explicit Dispose take turns, so the handle is checked
      // and cleared by one caller at a time.
      lock(this)
      {
        if(cptr.Handle != global::System.IntPtr.Zero)
        {
          if(cMemOwn)
          {
            // The flag is cleared before the delete, so a second Dispose cannot free the same
            // native kit again.
            cMemOwn = false;
            deleteCptr();
          }
          // A zero handle marks the kit as released; repeated calls skip the delete but still
          // reach base.Dispose.
          cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }
    /// <summary>
    /// Create an empty Kit object, containing no data.
    /// </summary>
    public PolygonKit()
      :this(global::System.IntPtr.Zero, false)
    {
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonKit_PolygonKit_0();
      // The new native kit is owned from this point, before the pending-error check runs.
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Create a copy of another class.
    /// </summary>
    /// <param name="in_kit">Instance of a PolygonKit.</param>
    public PolygonKit(PolygonKit in_kit)
      :this(global::System.IntPtr.Zero, false) {
      // A null source leaves a kit with a zero handle that it does not own, and no native copy is
      // made.
      if (in_kit == null) {return;}
      // The native side builds an independent kit from the source handle, and this wrapper then
      // owns the result.
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_PolygonKit_PolygonKit_1(Object.getCPtr(in_kit, false));
      rebind(cPtr, true);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Type for self-assessment. 
    /// </summary>
    /// <returns>
    /// Type enum corresponding to the object type.
    /// </returns>
    /// <see cref="HPS.ObjectTypeIdentifier.HPS_TYPE">ObjectTypeIdentifier</see>
    public override Type ObjectType()
    {
      Type retval = HPS_pinvoke.HPS_PolygonKit_ObjectType(cptr);
      // As after every native call in this class, a recorded native error is thrown here instead
      // of returning the value.
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Method to transfer data between kits.
    /// </summary>
    /// <param name="in_kit">Kit to read.</param>
    public void Consume(PolygonKit in_kit)
    {
      // Both handles go to the native consume call unchanged; the managed side adds no checks.
      HPS_pinvoke.HPS_PolygonKit_Consume(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
      /// Set the data in the HPS_PolygonKit into this HPS_PolygonKit.
      /// </summary>
      /// <param name="in_kit">The kit potentially containing any set options.</param>
      public void Set(PolygonKit in_kit)
      {
        // Applies in_kit's settings to this kit through the native call; the managed side copies
        // nothing itself.
        HPS_pinvoke.HPS_PolygonKit_Set(cptr, Object.getCPtr(in_kit, false));
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }

    /// <summary>
    /// Retrieve the set data of a kit into another kit.
    /// </summary>
    /// <param name="out_kit">The kit which will take on the data.</param>
    public void Show(out PolygonKit out_kit)
    {
      // A fresh kit is created first so out_kit is always a live object for the native side to
      // fill.
      out_kit = new PolygonKit();
      HPS_pinvoke.HPS_PolygonKit_Show(cptr, Object.getCPtr(out_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // If the filled kit's Type differs from its ObjectType, it is swapped for a wrapper of the
      // matching class through HPSInternalTypeCast.
      if (out_kit.Type() != out_kit.ObjectType())
        out_kit = (PolygonKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit);
    }

    /// <summary>
    /// Check if an HPS_PolygonKit is empty. 
    /// </summary>
    /// <returns>
    ///True if the kit empty, false otherwise. 
    /// </returns>
    public override bool Empty()
    {
      // The native side decides emptiness, so the answer reflects every setting the kit holds, not
      // only points.
      bool retval = HPS_pinvoke.HPS_PolygonKit_Empty(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

		///<summary>Test if two objects are the same. Type and Serial Number are checked.</summary>
		///<param name="obj">Object to compare with.</param>
		///<returns>True if they refer to the same thing, false otherwise. </returns>
    public override bool Equals(object obj)
		{
			// A null argument is never equal, which keeps Equals from reaching native code with no
			// handle to compare.
			if (obj == null)
				return false;
			// Any object that is not a PolygonKit, including other kit types, compares as unequal.
			var p = obj as PolygonKit;
            if ((System.Object)p == null)
                return false;
			// Hands off to the typed overload, which compares kit contents natively rather than by
			// reference.
			return this.Equals(p);
		}
		
		/// <summary>== overload </summary>
		public static bool operator == (PolygonKit a, PolygonKit b)
		{
		  // Two references to the same object, or two nulls, are equal without a native call.
		  if(object.ReferenceEquals(a, b))
		    return true;

		  // Exactly one null argument makes the kits unequal; the casts to object keep this test
		  // from calling the operator again.
		  if(((object)a == null) || ((object)b == null))
		    return false;
		  
		  // Otherwise equality is decided by content through Equals(PolygonKit).
		  return a.Equals(b);
		}
		
		/// <summary>!= overload </summary>
		public static bool operator != (PolygonKit a, PolygonKit b)
		{
		  // Defined as the negation of ==, so the two operators never disagree.
		  return ! (a==b);
		}
		
		
		/// <summary>Auto generated default hash function</summary>
		public override int GetHashCode()
		{
			unchecked {  // otherwise operations on negative values crash
			// The seed is the hash of ObjectType(), so the result follows this object's
			// type rather than the points or other settings it holds.
			int hash = ObjectType().GetHashCode();
			// The following shifts, XORs and the multiply scramble the bits; for a seed of 0 the
			// value becomes 61 here, 549 after the next line and 519 after the one after, and the
			// multiply then wraps within 32 bits.
			hash = (hash ^ 61) ^ (hash >> 16);
			hash = hash + (hash << 3);
			hash = hash ^ (hash >> 4);
			hash = hash * 668265261;
			hash = hash ^ (hash >> 15);
			return hash;
			}
		}
    /// <summary>
    /// Compare kits for equality.
    /// </summary>
    /// <param name="in_kit">Kit to compare to this kit.</param>
    /// <returns>
    /// True if the contents of the kits are equivalent, false otherwise.
    /// </returns>
    public bool Equals(PolygonKit in_kit)
    {
      // Content equality is decided natively from both handles; the managed side compares nothing
      // itself.
      bool retval = HPS_pinvoke.HPS_PolygonKit_Equals(cptr, Object.getCPtr(in_kit, false));
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }
    /// <summary>
    /// Return the number of set points. 
    /// </summary>
    /// <returns>
    ///Number of points in the polygon, or zero if not set.
    /// </returns>
    public ulong GetPointCount()
    {
      // Returns 0 when no points are set, so a zero count does not tell an unset point list from
      // one set to an empty array.
      ulong retval = HPS_pinvoke.HPS_PolygonKit_GetPointCount(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Set the draw priority of the polygon.
    /// </summary>
    /// <param name="in_priority">The drawing priority.</param>
    /// <see cref="HPS.DrawingPriority">DrawingPriority</see>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit SetPriority(int in_priority)
    {
      // The priority is stored as given; the managed side checks no range.
      HPS_pinvoke.HPS_PolygonKit_SetPriority(cptr, in_priority);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Unset the previously set draw priority of the polygon.
    /// </summary>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit UnsetPriority()
    {
      // After this call ShowPriority returns false until a new priority is set.
      HPS_pinvoke.HPS_PolygonKit_UnsetPriority(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Returns the previously set draw priority of a polygon.
    /// </summary>
    /// <param name="out_priority">The drawing priority.</param>
    /// <see cref="HPS.DrawingPriority">DrawingPriority</see>
    /// <returns>
    ///True if the priority was previously set, otherwise false. If this method returns false, then any content of out_priority is to be ignored.
    /// </returns>
    public bool ShowPriority(out int out_priority)
    {
      // out_priority comes straight from the native call; when the result is false its value
      // carries no meaning.
      bool retval = HPS_pinvoke.HPS_PolygonKit_ShowPriority(cptr, out out_priority);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Set the data points. 
    /// </summary>
    /// <param name="in_points">Array of 2 Dimensional Points.</param>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit SetPoints(HPS.Point[] in_points)
    {
      // Pinning keeps the array in place during the native copy; an empty array pins to a null
      // pointer and is sent with a count of 0.
      unsafe {fixed (global::HPS.Point* in_points_ptr = in_points)
      {
        // The count is always in_points.Length, for example 3 for a triangle; in_points must not
        // be null, because its Length is read here.
        HPS_pinvoke.HPS_PolygonKit_SetPoints(cptr, (ulong) in_points.Length, (global::System.IntPtr)in_points_ptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Unset the data points previously set by SetPoints.
    /// </summary>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit UnsetPoints()
    {
      // Clears only the point list; priority and user data stay as they were.
      HPS_pinvoke.HPS_PolygonKit_UnsetPoints(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Unset everything previously set. 
    /// </summary>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit UnsetEverything()
    {
      // Clears points, priority and user data together, leaving the kit in the same state as a
      // newly constructed one as far as its settings go.
      HPS_pinvoke.HPS_PolygonKit_UnsetEverything(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Return the set data points. 
    /// </summary>
    /// <param name="out_points">Array of 2 Dimensional Points.</param>
    /// <returns>
    ///True if any points were set, otherwise false. If this method returns false, then any content of out_points is to be ignored.
    /// </returns>
    public bool ShowPoints(out HPS.Point[] out_points)
    {
      // The points come back as a handle to a native point array.
      bool retval = HPS_pinvoke.HPS_PolygonKit_ShowPoints(cptr, out global::System.IntPtr out_points_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // The owning wrapper lets ShowArray copy the points into out_points and then frees the
      // native array, so out_points is assigned even when retval is false.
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
    /// <param name="out_points">Array of points to set.</param>
    /// <returns>
    ///True if the start index is valid and at least one point is shown; otherwise false. If this method returns false, then any content of out_points is to be ignored.
    /// </returns>
    public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out HPS.Point[] out_points)
    {
      // Start index and count are passed unchanged; any range problem appears only as a false
      // result.
      bool retval = HPS_pinvoke.HPS_PolygonKit_ShowPointsByRange(cptr, in_start_index, in_count, out global::System.IntPtr out_points_cptr);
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
      
      // The index array is pinned for the call, and its length is sent as the number of indices to
      // look up.
      unsafe {fixed (ulong* in_indices_ptr = in_indices)
      {
        retval = HPS_pinvoke.HPS_PolygonKit_ShowPointsByList(cptr, (ulong) in_indices.Length, (global::System.IntPtr)in_indices_ptr, out out_points_cptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      // The same copy-then-free step as ShowPoints; out_points is assigned even when the index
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
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit EditPointsByInsertion(ulong in_offset, HPS.Point[] in_points)
    {
      unsafe {fixed (global::HPS.Point* in_points_ptr = in_points)
      {
        // in_offset goes to native code unchanged; the number of points inserted is
        // in_points.Length.
        HPS_pinvoke.HPS_PolygonKit_EditPointsByInsertion(cptr, in_offset, (ulong) in_points.Length, (global::System.IntPtr)in_points_ptr);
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
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit EditPointsByDeletion(ulong in_offset, ulong in_count)
    {
      // No array is involved, so nothing is pinned; any range check on offset and count happens
      // natively.
      HPS_pinvoke.HPS_PolygonKit_EditPointsByDeletion(cptr, in_offset, in_count);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Replace points at a particular offset.
    /// </summary>
    /// <param name="in_offset">Offset in the list of vertices to start replacing elements.</param>
    /// <param name="in_points">Points to insert into the list of vertices.</param>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit EditPointsByReplacement(ulong in_offset, HPS.Point[] in_points)
    {
      unsafe {fixed (global::HPS.Point* in_points_ptr = in_points)
      {
        // The same pin-and-count pattern as SetPoints; the number of points replaced starting at
        // in_offset is in_points.Length.
        HPS_pinvoke.HPS_PolygonKit_EditPointsByReplacement(cptr, in_offset, (ulong) in_points.Length, (global::System.IntPtr)in_points_ptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Set user-defined data. 
    /// </summary>
    /// <param name="in_index">Integer value identifying the data specified. No other data with the same index may be set in this object.</param>
    /// <param name="in_bytes">Number of bytes pointed-to by in_data.</param>
    /// <param name="in_data">Address of the data to set.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit SetUserData(global::System.IntPtr in_index, ulong in_bytes, byte[] in_data)
    {
      // The data array is pinned while native code reads from it.
      unsafe {fixed (byte* in_data_ptr = in_data)
      {
        // in_bytes is passed as given and is not compared with in_data.Length, so the caller must
        // keep the two consistent.
        HPS_pinvoke.HPS_PolygonKit_SetUserData_0(cptr, in_index, in_bytes, (global::System.IntPtr)in_data_ptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Set user-defined data. 
    /// </summary>
    /// <param name="in_index">Integer value identifying the data specified. No other data with the same index may be set in this object.</param>
    /// <param name="in_data">Data to set.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit SetUserData(global::System.IntPtr in_index, byte[] in_data)
    {
      unsafe {fixed (byte* in_data_ptr = in_data)
      {
        // This overload takes the byte count from in_data.Length, passed as an int, so the whole
        // array is stored; in_data must not be null.
        HPS_pinvoke.HPS_PolygonKit_SetUserData_1(cptr, in_index, (global::System.IntPtr)in_data_ptr, in_data.Length);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Set user-defined data. 
    /// </summary>
    /// <param name="in_indices">List of indices, one per data item.</param>
    /// <param name="in_data">List of data items.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit SetUserData(global::System.IntPtr[] in_indices, byte[][] in_data)
    {
      // The jagged managed array is packed into a native array of byte arrays before the call, so
      // the data needs no pinning.
      var in_data_array = new HPS.ByteArrayArray(in_data);
      // Indices are pinned and matched to data items by position, index i going with in_data[i].
      unsafe {fixed (global::System.IntPtr* in_indices_ptr = in_indices)
      {
        // Only the index count is passed; the data count travels inside the packed byte-array
        // array.
        HPS_pinvoke.HPS_PolygonKit_SetUserData_2(cptr, (global::System.IntPtr)in_indices_ptr, (int) in_indices.Length, in_data_array.getCPtr());
        // The packed native copy is released once the call returns, since the native side has
        // already read it.
        in_data_array.Dispose();
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Unset user-defined data. 
    /// </summary>
    /// <param name="in_index">Integer value identifying the data to unset.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit UnsetUserData(global::System.IntPtr in_index)
    {
      // Removes one entry by index, leaving the other user data in place.
      HPS_pinvoke.HPS_PolygonKit_UnsetUserData_0(cptr, in_index);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Unset user-defined data. 
    /// </summary>
    /// <param name="in_indices">List of indices identifying the user-defined data to unset.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit UnsetUserData(global::System.IntPtr[] in_indices)
    {
      unsafe {fixed (global::System.IntPtr* in_indices_ptr = in_indices)
      {
        // Unlike the list overload of SetUserData, this passes the index count as a ulong.
        HPS_pinvoke.HPS_PolygonKit_UnsetUserData_1(cptr, (ulong) in_indices.Length, (global::System.IntPtr)in_indices_ptr);
        if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }}
      return this;
    }

    /// <summary>
    /// Unset all user-defined data. 
    /// </summary>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///This HPS_PolygonKit.
    /// </returns>
    public PolygonKit UnsetAllUserData()
    {
      // Removes every user data entry while leaving points and priority as they are.
      HPS_pinvoke.HPS_PolygonKit_UnsetAllUserData(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }

    /// <summary>
    /// Return the number of user data items. 
    /// </summary>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///Number of user data items set.
    /// </returns>
    public ulong ShowUserDataCount()
    {
      // The count comes straight from native code and matches the length of the indices returned
      // by ShowUserDataIndices.
      ulong retval = HPS_pinvoke.HPS_PolygonKit_ShowUserDataCount(cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return retval;
    }

    /// <summary>
    /// Return the indices of all set user data. 
    /// </summary>
    /// <param name="out_indices">Integers identifying the user data set.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///True if any user data was set, false otherwise. If this method returns false, then any content of out_indices is to be ignored.
    /// </returns>
    public bool ShowUserDataIndices(out global::System.IntPtr[] out_indices)
    {
      // The indices arrive as a handle to a native array of IntPtr values.
      bool retval = HPS_pinvoke.HPS_PolygonKit_ShowUserDataIndices(cptr, out global::System.IntPtr out_indices_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // Copied into out_indices and then freed, so out_indices is assigned even when no user data
      // is set.
      HPS.IntPtrArray out_indices_pointer = new HPS.IntPtrArray(out_indices_cptr, true);
      out_indices_pointer.ShowArray(out out_indices);
      out_indices_pointer.Dispose();
      return retval;
    }

    /// <summary>
    /// Return a copy of set user data.
    /// </summary>
    /// <param name="in_index">Integer value identifying the user data specified.</param>
    /// <param name="out_data">Data set. If this class does not exist or data was not previously set, out_data will not be modified.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///True if the user data was set, false otherwise. If this method returns false, then any content of out_data is to be ignored.
    /// </returns>
    public bool ShowUserData(global::System.IntPtr in_index, out byte[] out_data)
    {
      // The data arrives as a native byte array for the requested index.
      bool retval = HPS_pinvoke.HPS_PolygonKit_ShowUserData_0(cptr, in_index, out global::System.IntPtr out_data_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // The owning wrapper copies the bytes into out_data and then frees the native array.
      HPS.ByteArray out_data_pointer = new HPS.ByteArray(out_data_cptr, true);
      out_data_pointer.ShowArray(out out_data);
      out_data_pointer.Dispose();
      return retval;
    }

    /// <summary>
    /// Return copies of all set user data.
    /// </summary>
    /// <param name="out_indices">Integers identifying the user data set.</param>
    /// <param name="out_data">Data set. If this kit does not exist or data was not previously set, out_indices and out_data will not be modified.</param>
    /// <see><a href="IndexSpaceUserData.html">User Data</a></see>
    /// <returns>
    ///True if any user data was set, false otherwise. If this method returns false, then any content of out_data is to be ignored.
    /// </returns>
    public bool ShowUserData(out global::System.IntPtr[] out_indices, out byte[][] out_data)
    {
      // Indices and data come back as two separate native arrays, one of IntPtr and one of byte
      // arrays.
      bool retval = HPS_pinvoke.HPS_PolygonKit_ShowUserData_1(cptr, out global::System.IntPtr out_indices_cptr, out global::System.IntPtr out_data_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // Each array is copied and freed in turn; out_indices[i] names the entry held in
      // out_data[i].
      HPS.IntPtrArray out_indices_pointer = new HPS.IntPtrArray(out_indices_cptr, true);
      out_indices_pointer.ShowArray(out out_indices);
      out_indices_pointer.Dispose();
      HPS.ByteArrayArray out_data_array = new HPS.ByteArrayArray(out_data_cptr, true);
      out_data_array.ShowArray(out out_data);
      out_data_array.Dispose();
      return retval;
    }

    /// <summary>
    /// Compute a triangle list representation of the polygon.
    /// </summary>
    /// <returns>
    /// Array of HPS_Point objects comprising the vertices of the triangle list.
    /// </returns>
    public HPS.Point[] Triangulate()
    {
      // The triangulation is computed natively from the kit's current points and returned as a
      // native point array.
      HPS_pinvoke.HPS_PolygonKit_Triangulate(cptr, out global::System.IntPtr out_triangles_cptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // Copied into retval and freed like the Show methods; read the result as consecutive groups
      // of three vertices, one group per triangle.
      HPS.PointArray out_triangles_pointer = new HPS.PointArray(out_triangles_cptr, true);
      out_triangles_pointer.ShowArray(out HPS.Point[] retval);
      out_triangles_pointer.Dispose();
      return retval;
    }
  } //end class PolygonKit
} // end namespace HPS
