/*
 * Wraps one native line, held by a handle, so managed code can create or copy it, move geometry
 * between it and a LineKit, and read or edit its points and per-point coordinate spaces. Every
 * member passes its handle to a matching HPS_pinvoke entry point. It then checks
 * HPSPendingException.Pending and throws the pending error, so a native failure becomes a managed
 * exception right after the call that caused it. Input arrays are pinned with fixed for one call.
 * Results come back as native pointers that are wrapped in a carrier, copied into a managed array
 * and disposed. Editing methods return this so calls can be chained.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
public class LineKey : GeometryKey 
{
    /// <summary>
    /// Binds an existing native handle; cMemoryOwn decides whether this wrapper deletes the native
    /// object when it is disposed or finalized.
    /// </summary>
    internal LineKey(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }
	
    /// <summary>
    /// Dispose calls this only while the wrapper owns its handle; it releases the native line
    /// through the LineKey delete entry point.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_LineKey_delete	(cptr);
    }

    /// <summary>
    /// The finalizer takes the same Dispose path, so an owned native line is still freed when the
    /// caller never disposes the key; Dispose suppresses finalization, so an explicit call is not
    /// followed by a second run here.
    /// </summary>
    ~LineKey() {
	   Dispose();
    }

    /// <summary>
    /// The lock keeps two threads from both deleting the handle. Ownership is cleared before
    /// deleteCptr and the handle is zeroed afterwards, so a repeated call finds a zero handle and
    /// never reaches deleteCptr again. A non-owning key just drops its handle without deleting
    /// anything.
    /// </summary>
    public override void Dispose() {
        lock(this) {
          if(cptr.Handle != IntPtr.Zero) {
            if (cMemOwn)
            {
              cMemOwn = false;
              deleteCptr();
            }
            cptr = new HandleRef(null, IntPtr.Zero);
          }
            GC.SuppressFinalize(this);
            base.Dispose();
        }
    }

    public LineKey() : this(IntPtr.Zero, false) {
      // The key starts as an empty, non-owning wrapper, then takes a newly created native line key
      // through rebind with ownership set; the pending check comes after rebind, so the returned
      // handle has already been passed on when an error is thrown.
      IntPtr ret = HPS_pinvoke.HPS_LineKey_LineKey_0();
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Construct a key from an existing key	
    public LineKey(Key in_that) : this(IntPtr.Zero, false) {
      // A null argument returns early, leaving a key with a zero handle that owns nothing, and no
      // exception is thrown. Otherwise the native side builds a line key from the given Key's
      // handle, and this wrapper takes ownership of the result.
      if(in_that == null ) return;
      IntPtr ret = HPS_pinvoke.HPS_LineKey_LineKey_1	(Key.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Construct a key from an existing key	
    public LineKey(LineKey in_that) : this(IntPtr.Zero, false) {
      // Null handling matches the Key overload; here the native copy is built from another
      // LineKey's handle and is owned by this wrapper.
      if(in_that == null ) return;
      IntPtr ret = HPS_pinvoke.HPS_LineKey_LineKey_2	(LineKey.getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Indicate the type of this object	
    override public HPS.Type ObjectType() {
      // The type code is read from the native object on every call rather than stored in the
      // wrapper.
      HPS.Type ret = HPS_pinvoke.HPS_LineKey_ObjectType	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

    /// Pushes all geometry defined in a kit into this geometry key, destructively consuming all of the kit's geometry (i.e. resetting the kit) in the process	
    public void Consume(LineKit in_kit) {
      // Consume and Set pass the same two handles in the same order, this key first and in_kit
      // second, and differ only in the native entry point they call.
      HPS_pinvoke.HPS_LineKey_Consume	(cptr, LineKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Pushes all geometry defined in a kit into this geometry key.	
    public void Set(LineKit in_kit) {
      HPS_pinvoke.HPS_LineKey_Set	(cptr, LineKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Pulls all geometry defined in a geometry key into a kit.	
    public void Show(out LineKit out_kit) {
      // The native side fills a newly created default kit rather than one the caller supplies. If
      // the kit's Type() and ObjectType() disagree, the kit is replaced by what
      // HPSInternalTypeCast.castObject returns, cast to LineKit.
      LineKit outK_kit = new LineKit();
      HPS_pinvoke.HPS_LineKey_Show	(cptr, LineKit.getCPtr(outK_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      if( outK_kit.Type() != outK_kit.ObjectType()){
         outK_kit = (LineKit) hps.HPSInternalTypeCast.castObject(outK_kit);}
      out_kit = outK_kit;
    }

    /// Shows the number of points, regardless of actual dimension.	
    public ulong GetPointCount() {
      // The count comes from the native line on each call; the wrapper caches nothing.
      ulong ret = HPS_pinvoke.HPS_LineKey_GetPointCount	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

    /// Change the set of points, replacing the existing point table. This method reinitializes the coordinate-space table.	
    public unsafe LineKey SetPoints(Point[] in_points) {
      // Pins in_points so the native side reads it in place during the call. An empty array pins
      // as a null pointer and goes out with a count of 0. A null array throws
      // NullReferenceException when its Length is read, before the native call. Three points send
      // a count of 3 and the address of the first element.
      fixed (Point* p_points = in_points) {
        HPS_pinvoke.HPS_LineKey_SetPoints_0	(cptr, (ulong)in_points.Length, (IntPtr)p_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Change the set of points and their coordinate spaces, replacing the existing point table.	
    public unsafe LineKey SetPoints(Point[] in_points, Line.CoordinateSpace[] in_spaces) {
      // Both arrays are pinned, but the single count passed is in_points.Length, so in_spaces must
      // supply one entry per point: five points need five spaces.
      fixed (Point* p_points = in_points) {
        fixed (Line.CoordinateSpace* p_spaces = in_spaces) {
          HPS_pinvoke.HPS_LineKey_SetPoints_1	(cptr, (ulong)in_points.Length, (IntPtr)p_points, (IntPtr)p_spaces);
          if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }
      }
      return this;
    }

    /// Pull the point definitions out of this object. Coordinate spaces are not reported by this method	
    public bool ShowPoints(out Point[] out_points) {
      // The native call hands back a pointer to an array. That pointer goes to a PointArray
      // carrier with its ownership flag set, ShowArray copies the values into out_points, and the
      // carrier is disposed at once. The bool is the native result, returned unchanged.
      bool ret = HPS_pinvoke.HPS_LineKey_ShowPoints_0( cptr, out IntPtr outU_out_points);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      return ret;
    }

    /// Pull the point and coordinate-space definitions out of this object.	
    public bool ShowPoints(out Point[] out_points, out Line.CoordinateSpace[] out_coordinate_spaces) {
      // Points and coordinate spaces come back as two separate native arrays, each copied and
      // disposed through its own carrier type, points first.
      bool ret = HPS_pinvoke.HPS_LineKey_ShowPoints_1( cptr, out IntPtr outU_out_points, out IntPtr outU_out_coordinate_spaces);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      LineCoordinateSpaceArray carrier_out_coordinate_spaces = new LineCoordinateSpaceArray(outU_out_coordinate_spaces, true);
      carrier_out_coordinate_spaces.ShowArray(out out_coordinate_spaces);
      carrier_out_coordinate_spaces.Dispose();
      return ret;
    }

    /// Pull a subset of points defined within a geometry key, by range.	
    public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
      // The start index and count are forwarded without any range check in the wrapper; a native
      // error surfaces only through the pending-exception check.
      bool ret = HPS_pinvoke.HPS_LineKey_ShowPointsByRange	(cptr, in_start_index, in_count, out IntPtr outU_out_points);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      return ret;
    }

    /// Pull a subset of points defined within a geometry key, by indices.	
    public unsafe bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
      // ret and the output pointer are declared outside the fixed block, so in_indices stays
      // pinned only for the native call and the result is unpacked after the pin ends.
      bool ret;
      IntPtr outU_out_points;
      fixed (ulong* p_indices = in_indices) {
        ret = HPS_pinvoke.HPS_LineKey_ShowPointsByList	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices, out outU_out_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      return ret;
    }

    /// Change the coordinate space of existing points.	
    public unsafe LineKey SetPointCoordinateSpace(ulong[] in_indices, Line.CoordinateSpace[] in_spaces) {
      // One count, in_indices.Length, is sent for both pinned arrays, so in_spaces pairs with
      // in_indices by position: indices {0, 4} with two spaces change points 0 and 4.
      fixed (ulong* p_indices = in_indices) {
        fixed (Line.CoordinateSpace* p_spaces = in_spaces) {
          HPS_pinvoke.HPS_LineKey_SetPointCoordinateSpace_0	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices, (IntPtr)p_spaces);
          if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }
      }
      return this;
    }

    /// Change the coordinate space of all points. ADVANCED USERS ONLY. Changing the coordinate space of an entire point set may result in unpredictable behavior.	
    public unsafe LineKey SetPointCoordinateSpace(Line.CoordinateSpace[] in_spaces) {
      // The count sent is in_spaces.Length, so the array's own length decides how many spaces are
      // passed, whatever the key's point count is.
      fixed (Line.CoordinateSpace* p_spaces = in_spaces) {
        HPS_pinvoke.HPS_LineKey_SetPointCoordinateSpace_1	(cptr, (ulong)in_spaces.Length, (IntPtr)p_spaces);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Change the coordinate space of the specified points back to the default value.	
    public unsafe LineKey UnsetPointCoordinateSpace(ulong[] in_indices) {
      // Only the listed indices are sent; the overload without arguments below resets every point
      // through a separate entry point.
      fixed (ulong* p_indices = in_indices) {
        HPS_pinvoke.HPS_LineKey_UnsetPointCoordinateSpace_0	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Change the coordinate space of all points back to the default value.	
    public LineKey UnsetPointCoordinateSpace() {
      HPS_pinvoke.HPS_LineKey_UnsetPointCoordinateSpace_1	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Pull the coordinate space definitions of the specified points.	
    public unsafe bool ShowPointCoordinateSpace(ulong[] in_indices, out Line.CoordinateSpace[] out_spaces) {
      // Same pinning layout as ShowPointsByList; the spaces come back in a native array that is
      // copied and then released through a LineCoordinateSpaceArray carrier.
      bool ret;
      IntPtr outU_out_spaces;
      fixed (ulong* p_indices = in_indices) {
        ret = HPS_pinvoke.HPS_LineKey_ShowPointCoordinateSpace_0	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices, out outU_out_spaces);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      LineCoordinateSpaceArray carrier_out_spaces = new LineCoordinateSpaceArray(outU_out_spaces, true);
      carrier_out_spaces.ShowArray(out out_spaces);
      carrier_out_spaces.Dispose();
      return ret;
    }

    /// Pull all coordinate space definitions.	
    public bool ShowPointCoordinateSpace(out Line.CoordinateSpace[] out_spaces) {
      bool ret = HPS_pinvoke.HPS_LineKey_ShowPointCoordinateSpace_1	(cptr, out IntPtr outU_out_spaces);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      LineCoordinateSpaceArray carrier_out_spaces = new LineCoordinateSpaceArray(outU_out_spaces, true);
      carrier_out_spaces.ShowArray(out out_spaces);
      carrier_out_spaces.Dispose();
      return ret;
    }

    /// Inserts the specified points into the existing points.	
    public unsafe LineKey EditPointsByInsertion(ulong in_offset, Point[] in_points) {
      fixed (Point* p_points = in_points) {
        // The offset, the point count and the pinned address travel together, and the wrapper
        // checks none of them against GetPointCount.
        HPS_pinvoke.HPS_LineKey_EditPointsByInsertion	(cptr, in_offset, (ulong)in_points.Length, (IntPtr)p_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Removes a range of points at the offset for the specified count from the current list of points.	
    public LineKey EditPointsByDeletion(ulong in_offset, ulong in_count) {
      // No array is involved, so nothing is pinned; the offset and count go straight to the native
      // edit.
      HPS_pinvoke.HPS_LineKey_EditPointsByDeletion	(cptr, in_offset, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Replaces the points starting at in_offset with the specified points.	
    public unsafe LineKey EditPointsByReplacement(ulong in_offset, Point[] in_points) {
      fixed (Point* p_points = in_points) {
        // The replaced span is in_points.Length long and starts at in_offset: offset 2 with three
        // points covers indices 2, 3 and 4.
        HPS_pinvoke.HPS_LineKey_EditPointsByReplacement	(cptr, in_offset, (ulong)in_points.Length, (IntPtr)p_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

}

}
