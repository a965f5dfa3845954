/*
 * Keeps line geometry and attributes in a native kit object that can be built up, compared,
 * copied, and then pushed into or pulled out of a LineKey. The managed object is only a handle.
 * Every setter, getter and editor passes that handle to an HPS_pinvoke entry point and then
 * rethrows any pending native error. Besides the point and coordinate-space members that mirror
 * LineKey, the kit carries a drawing priority and indexed user-data byte arrays. Input arrays are
 * pinned for a single call, results arrive as native arrays copied out through disposable
 * carriers, and mutators return this so they can be chained.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
/// This is a rendering primitive which allows you to specify floating point coordinates by connecting a series of points together.
///
/// A coordinate space can be specified for each point. By default, points are specified in the space of their containing model segment (object space).
///
/// Each new point resets the current point to the new point. From the new current point the line continues to the next point specified, and so on for all the points given.
public class LineKit : Kit  {
    /// <summary>
    /// Wraps an existing native kit handle; cMemoryOwn tells Dispose whether this wrapper must
    /// delete it.
    /// </summary>
    internal LineKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
    {
    }

    /// <summary>
    /// Dispose calls this only while the wrapper owns its handle; it frees the native kit through
    /// the LineKit delete entry point.
    /// </summary>
    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_LineKit_delete	(cptr);
    }

    /// <summary>
    /// Takes the same path as an explicit Dispose, so an owned native kit is freed even when the
    /// caller never disposes the wrapper.
    /// </summary>
    ~LineKit() {
	   Dispose();
    }

    /// <summary>
    /// The lock keeps two threads from both deleting the handle. cMemOwn is cleared before
    /// deleteCptr and the handle is zeroed afterwards, so later calls skip the delete and only
    /// repeat SuppressFinalize and base.Dispose; deleteCptr never runs twice.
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

    /// Creates an empty LineKit configured with a default set of attributes	
    public LineKit() : this(IntPtr.Zero, false) {
      // The kit is first built non-owning with a zero handle, then bound through rebind to a newly
      // created native kit with ownership set. The pending check follows rebind, so the new handle
      // has already been passed on when an error is thrown.
      IntPtr ret = HPS_pinvoke.HPS_LineKit_LineKit_0();
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Creates a copy of an existing LineKit	
    public LineKit(LineKit in_kit) : this(IntPtr.Zero, false) {
      // A null in_kit returns early and leaves a wrapper with a zero handle that owns nothing;
      // otherwise the native side copies in_kit and this wrapper owns the copy.
      if(in_kit == null ) return;
      IntPtr ret = HPS_pinvoke.HPS_LineKit_LineKit_1	(LineKit.getCPtr(in_kit));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Indicate the type of this object	
    override public HPS.Type ObjectType() {
      // Read from the native kit on each call; Show compares it with Type() to decide whether the
      // returned kit needs casting.
      HPS.Type ret = HPS_pinvoke.HPS_LineKit_ObjectType	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

    /// Pushes all settings defined in another kit into this one, destructively consuming all of the given kit's settings (i.e. resetting that kit) in the process.	
    public void Consume(LineKit in_kit) {
      // This kit's handle goes first and in_kit's second, so settings flow from in_kit into this
      // kit.
      HPS_pinvoke.HPS_LineKit_Consume	(cptr, LineKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Pushes all settings defined in another kit into this one.	
    public void Set(LineKit in_kit) {
      HPS_pinvoke.HPS_LineKit_Set	(cptr, LineKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    }

    /// Returns the settings for this kit.	
    public void Show(out LineKit out_kit) {
      // The native side copies this kit's settings into a newly created default kit, so out_kit is
      // a separate object from this one. If that kit's Type() differs from its ObjectType(), the
      // object returned by HPSInternalTypeCast.castObject replaces it before it is handed back.
      LineKit outK_kit = new LineKit();
      HPS_pinvoke.HPS_LineKit_Show	(cptr, LineKit.getCPtr(outK_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      if( outK_kit.Type() != outK_kit.ObjectType()){
         outK_kit = (LineKit) hps.HPSInternalTypeCast.castObject(outK_kit);}
      out_kit = outK_kit;
    }

    /// Report whether this kit is empty or not.	
    override public bool Empty() {
      // Emptiness is judged natively from the kit's contents, not from the wrapper's state.
      bool ret = HPS_pinvoke.HPS_LineKit_Empty	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

/// Indicates whether the given object is a LineKit that matches the value of this LineKit in all respects.

    override public bool Equals(object obj)
    {
      // Null and non-LineKit arguments return false without a native call; anything else goes to
      // the typed Equals, which compares the two kits natively.
      if( obj == null) return false;
      LineKit that = obj as LineKit;
      if( that == null) return false;
      return Equals(that);
    }

    public static bool operator ==(LineKit a, LineKit b)
    {
      // ReferenceEquals first makes two nulls, or the same object, compare equal. The casts to
      // object keep the null tests from calling this operator again, which would recurse without
      // end. Only two distinct non-null kits reach the native Equals.
      if(Object.ReferenceEquals(a,b)) return true;
      if( (object)a == null || (object)b == null) return false;
      return a.Equals(b);
    }

    public static bool operator !=(LineKit a, LineKit b) 
    {
      // Defined as the exact negation of ==, so it shares that operator's null and reference
      // rules.
      return !(a == b);
    }

    override public int GetHashCode()
    {
      // Starts from the hash of ObjectType() and mixes its bits with shifts, XORs, an add and a
      // multiply; overflow wraps in C#'s default unchecked context. Traced for a hash of 0: 0
      // ^ 61 ^ 0 gives 61, then 61 + (61 << 3) gives 549, then 549 ^ (549 >> 4), which is 549 ^
      // 34, gives 519, before the multiply and the last shift-XOR.
      int that = ObjectType().GetHashCode();
      that = (that ^ 61) ^ (that >> 16);
      that = that + (that << 3);
      that = that ^ (that >> 4);
      that = that * 0x27d4eb2d;
      that = that ^ (that >> 15);
      return that;
    }

    /// Indicates whether the specified LineKit exactly matches the value of this LineKit in all respects.	
    public bool Equals(LineKit in_kit) {
      // Both native handles are passed, and the match is decided entirely by the native comparison
      // of the two kits.
      bool ret = HPS_pinvoke.HPS_LineKit_Equals	(cptr, LineKit.getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

    /// Shows the number of points, regardless of actual dimension.	
    public ulong GetPointCount() {
      ulong ret = HPS_pinvoke.HPS_LineKit_GetPointCount	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

    /// Sets the line priority.	
    public LineKit SetPriority(int in_priority) {
      // The priority is passed through unchanged; the wrapper puts no range on it, so negative
      // values and zero reach the native side as given.
      HPS_pinvoke.HPS_LineKit_SetPriority	(cptr, in_priority);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Unsets the line priority.	
    public LineKit UnsetPriority() {
      HPS_pinvoke.HPS_LineKit_UnsetPriority	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Shows the line priority.	
    public bool ShowPriority(out int out_priority) {
      // The native value lands in a local that is copied to out_priority; the bool returned is the
      // native result, kept separate from that value.
      bool ret = HPS_pinvoke.HPS_LineKit_ShowPriority	(cptr, out int out_priorityL);
      out_priority= out_priorityL;
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

    /// Change the set of points, replacing the existing point table. This method reinitializes the coordinate-space table.	
    public unsafe LineKit SetPoints(Point[] in_points) {
      // Pins in_points for the native call. An empty array pins as a null pointer with a count of
      // 0. A null array throws NullReferenceException when its Length is read, before anything
      // reaches the native side.
      fixed (Point* p_points = in_points) {
        HPS_pinvoke.HPS_LineKit_SetPoints_0	(cptr, (ulong)in_points.Length, (IntPtr)p_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Change the set of points and their coordinate spaces, replacing the existing point table.	
    public unsafe LineKit SetPoints(Point[] in_points, Line.CoordinateSpace[] in_spaces) {
      fixed (Point* p_points = in_points) {
        fixed (Line.CoordinateSpace* p_spaces = in_spaces) {
          // Only in_points.Length is passed as the count, so in_spaces has to supply one space per
          // point: four points with four spaces give each point its own space.
          HPS_pinvoke.HPS_LineKit_SetPoints_1	(cptr, (ulong)in_points.Length, (IntPtr)p_points, (IntPtr)p_spaces);
          if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }
      }
      return this;
    }

    /// Clear the point table of all vertices (and coordinate space mappings).	
    public LineKit UnsetPoints() {
      // One native call clears the point table with no arguments beyond the handle, unlike
      // EditPointsByDeletion, which removes a chosen range.
      HPS_pinvoke.HPS_LineKit_UnsetPoints	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Resets this kit to its default state, as if constructed from the default constructor.	
    public LineKit UnsetEverything() {
      // Resets the kit in a single native call rather than calling each Unset method in turn, and
      // returns this so a reset kit can be refilled in the same chain.
      HPS_pinvoke.HPS_LineKit_UnsetEverything	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Pull the point definitions out of this object. Coordinate spaces are not reported by this method	
    public bool ShowPoints(out Point[] out_points) {
      // The native pointer goes to a PointArray carrier with its ownership flag set. ShowArray
      // copies the values into out_points, and the carrier is disposed at once. The bool is the
      // native result, returned as is.
      bool ret = HPS_pinvoke.HPS_LineKit_ShowPoints_0( cptr, out IntPtr outU_out_points);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      return ret;
    }

    /// Pull the point and coordinate-space definitions out of this object.	
    public bool ShowPoints(out Point[] out_points, out Line.CoordinateSpace[] out_coordinate_spaces) {
      // Two native arrays come back, and each gets its own carrier that is copied and disposed in
      // turn, points first and coordinate spaces second.
      bool ret = HPS_pinvoke.HPS_LineKit_ShowPoints_1( cptr, out IntPtr outU_out_points, out IntPtr outU_out_coordinate_spaces);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      LineCoordinateSpaceArray carrier_out_coordinate_spaces = new LineCoordinateSpaceArray(outU_out_coordinate_spaces, true);
      carrier_out_coordinate_spaces.ShowArray(out out_coordinate_spaces);
      carrier_out_coordinate_spaces.Dispose();
      return ret;
    }

    /// Pull a subset of points defined within this kit, by range.	
    public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
      // The start index and count are not checked against GetPointCount here; an out-of-range
      // request surfaces only through the native call and its pending exception.
      bool ret = HPS_pinvoke.HPS_LineKit_ShowPointsByRange	(cptr, in_start_index, in_count, out IntPtr outU_out_points);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      return ret;
    }

    /// Pull a subset of points defined within this kit, by indices.	
    public unsafe bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
      // ret and the output pointer live outside the fixed block, so in_indices stays pinned only
      // for the native call and the result is unpacked after the pin ends.
      bool ret;
      IntPtr outU_out_points;
      fixed (ulong* p_indices = in_indices) {
        ret = HPS_pinvoke.HPS_LineKit_ShowPointsByList	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices, out outU_out_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      PointArray carrier_out_points = new PointArray(outU_out_points, true);
      carrier_out_points.ShowArray(out out_points);
      carrier_out_points.Dispose();
      return ret;
    }

    /// Change the coordinate space of existing points.	
    public unsafe LineKit SetPointCoordinateSpace(ulong[] in_indices, Line.CoordinateSpace[] in_spaces) {
      fixed (ulong* p_indices = in_indices) {
        fixed (Line.CoordinateSpace* p_spaces = in_spaces) {
          // in_indices.Length is the single count for both pinned arrays, so in_spaces pairs with
          // in_indices by position: indices {1, 3} with two spaces change points 1 and 3.
          HPS_pinvoke.HPS_LineKit_SetPointCoordinateSpace_0	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices, (IntPtr)p_spaces);
          if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
        }
      }
      return this;
    }

    /// Change the coordinate space of all points. ADVANCED USERS ONLY. Changing the coordinate space of an entire point set may result in unpredictable behavior.	
    public unsafe LineKit SetPointCoordinateSpace(Line.CoordinateSpace[] in_spaces) {
      // The count sent is in_spaces.Length, so the array's own length decides how many spaces are
      // passed, whatever the kit's point count is.
      fixed (Line.CoordinateSpace* p_spaces = in_spaces) {
        HPS_pinvoke.HPS_LineKit_SetPointCoordinateSpace_1	(cptr, (ulong)in_spaces.Length, (IntPtr)p_spaces);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Change the coordinate space of the specified points back to the default value.	
    public unsafe LineKit UnsetPointCoordinateSpace(ulong[] in_indices) {
      fixed (ulong* p_indices = in_indices) {
        // Only the listed indices are sent; the overload without arguments below resets every
        // point through a separate entry point.
        HPS_pinvoke.HPS_LineKit_UnsetPointCoordinateSpace_0	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Change the coordinate space of all points back to the default value.	
    public LineKit UnsetPointCoordinateSpace() {
      HPS_pinvoke.HPS_LineKit_UnsetPointCoordinateSpace_1	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Pull the coordinate space definitions of the specified points.	
    public unsafe bool ShowPointCoordinateSpace(ulong[] in_indices, out Line.CoordinateSpace[] out_spaces) {
      // Uses the same pinning order as ShowPointsByList, and the result is released through a
      // LineCoordinateSpaceArray carrier after copying.
      bool ret;
      IntPtr outU_out_spaces;
      fixed (ulong* p_indices = in_indices) {
        ret = HPS_pinvoke.HPS_LineKit_ShowPointCoordinateSpace_0	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices, out outU_out_spaces);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      LineCoordinateSpaceArray carrier_out_spaces = new LineCoordinateSpaceArray(outU_out_spaces, true);
      carrier_out_spaces.ShowArray(out out_spaces);
      carrier_out_spaces.Dispose();
      return ret;
    }

    /// Pull all coordinate space definitions.	
    public bool ShowPointCoordinateSpace(out Line.CoordinateSpace[] out_spaces) {
      bool ret = HPS_pinvoke.HPS_LineKit_ShowPointCoordinateSpace_1	(cptr, out IntPtr outU_out_spaces);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      LineCoordinateSpaceArray carrier_out_spaces = new LineCoordinateSpaceArray(outU_out_spaces, true);
      carrier_out_spaces.ShowArray(out out_spaces);
      carrier_out_spaces.Dispose();
      return ret;
    }

    /// Inserts the specified points into the existing points.	
    public unsafe LineKit EditPointsByInsertion(ulong in_offset, Point[] in_points) {
      fixed (Point* p_points = in_points) {
        // The offset, the point count and the pinned address travel together; nothing in the
        // wrapper checks the offset against GetPointCount.
        HPS_pinvoke.HPS_LineKit_EditPointsByInsertion	(cptr, in_offset, (ulong)in_points.Length, (IntPtr)p_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Removes a range of points at the offset for the specified count from the current list of points.	
    public LineKit EditPointsByDeletion(ulong in_offset, ulong in_count) {
      // Nothing is pinned; the offset and count go straight to the native edit, so offset 1 with
      // count 2 names points 1 and 2.
      HPS_pinvoke.HPS_LineKit_EditPointsByDeletion	(cptr, in_offset, in_count);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Replaces the points starting at in_offset with the specified points.	
    public unsafe LineKit EditPointsByReplacement(ulong in_offset, Point[] in_points) {
      fixed (Point* p_points = in_points) {
        // The replaced span is in_points.Length long and starts at in_offset: offset 0 with two
        // points covers indices 0 and 1.
        HPS_pinvoke.HPS_LineKit_EditPointsByReplacement	(cptr, in_offset, (ulong)in_points.Length, (IntPtr)p_points);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Sets a byte array as user data at the specified index. The in_bytes parameter is the number of elements in the byte array.	
    public unsafe LineKit SetUserData(IntPtr in_index, ulong in_bytes, byte[] in_data) {
      fixed (byte* p_data = in_data) {
        // in_bytes travels apart from the pinned array, so it must not describe more bytes than
        // in_data holds; the next overload takes the size from the array instead. Arguments go in
        // the order index, size, pointer.
        HPS_pinvoke.HPS_LineKit_SetUserData_0	(cptr, in_index, in_bytes, (IntPtr)p_data);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Sets a byte array as user data at the specified index. The size of the array is taken from the length of the byte array.	
    public unsafe LineKit SetUserData(IntPtr in_index, byte[] in_data) {
      fixed (byte* p_data = in_data) {
        // The size is in_data.Length, passed as an int after the pointer, so a 16-byte array sends
        // 16. A null array throws NullReferenceException when its Length is read.
        HPS_pinvoke.HPS_LineKit_SetUserData_1	(cptr, in_index, (IntPtr)p_data, in_data.Length);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Sets an array of byte arrays as user data at the specified indices.	
    public unsafe LineKit SetUserData(IntPtr[] in_indices, byte[][] in_data) {
      // The jagged array is turned into a ByteArrayArray carrier before the indices are pinned,
      // and the native side receives the carrier's handle. The count is in_indices.Length, so
      // in_data needs one byte array for each index. The carrier is disposed after the native call
      // returns.
      ByteArrayArray carrier_in_data = new ByteArrayArray(in_data);
      fixed (IntPtr* p_indices = in_indices) {
        HPS_pinvoke.HPS_LineKit_SetUserData_2	(cptr, (IntPtr)p_indices, in_indices.Length, carrier_in_data.getCPtr());
        carrier_in_data.Dispose();
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Un-sets a piece of data at a given index and frees any memory associated with it.	
    public LineKit UnsetUserData(IntPtr in_index) {
      // Takes a single index by value, so nothing is pinned.
      HPS_pinvoke.HPS_LineKit_UnsetUserData_0	(cptr, in_index);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// Un-sets a set of pieces of data represented by the indices array and frees any memory associated with it.	
    public unsafe LineKit UnsetUserData(IntPtr[] in_indices) {
      fixed (IntPtr* p_indices = in_indices) {
        // Here the count goes out as a ulong, while the SetUserData overload that takes an index
        // array passes an int count.
        HPS_pinvoke.HPS_LineKit_UnsetUserData_1	(cptr, (ulong)in_indices.Length, (IntPtr)p_indices);
        if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      }
      return this;
    }

    /// Un-sets all pieces of user data and frees any memory associated with them.	
    public LineKit UnsetAllUserData() {
      // One native call clears every entry, so the caller does not need to list indices first.
      HPS_pinvoke.HPS_LineKit_UnsetAllUserData	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return this;
    }

    /// How many user data objects there are.	
    public ulong ShowUserDataCount() {
      // The count is read natively; ShowUserDataIndices returns the matching indices.
      ulong ret = HPS_pinvoke.HPS_LineKit_ShowUserDataCount	(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      return ret;
    }

    /// Indices of the stored user data objects.	
    public bool ShowUserDataIndices(out IntPtr[] out_indices) {
      // The indices arrive as a native array and are copied into out_indices through an
      // IntPtrArray carrier, which is then disposed.
      bool ret = HPS_pinvoke.HPS_LineKit_ShowUserDataIndices	(cptr, out IntPtr outU_out_indices);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      IntPtrArray carrier_out_indices = new IntPtrArray(outU_out_indices, true);
      carrier_out_indices.ShowArray(out out_indices);
      carrier_out_indices.Dispose();
      return ret;
    }

    /// Returns a byte array data object from the stored user data. If there is no such object, it returns false.	
    public bool ShowUserData(IntPtr in_index, out byte[] out_data) {
      bool ret = HPS_pinvoke.HPS_LineKit_ShowUserData_0	(cptr, in_index, out IntPtr outU_out_data);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      // The bytes arrive as a native array and are copied into out_data through a ByteArray
      // carrier, which is disposed straight after.
      ByteArray carrier_out_data = new ByteArray(outU_out_data, true);
      carrier_out_data.ShowArray(out out_data);
      carrier_out_data.Dispose();
      return ret;
    }

    /// Returns all the stored byte array data objects with their indices.	
    public bool ShowUserData(out IntPtr[] out_indices, out byte[][] out_data) {
      // Two native arrays come back, indices and byte arrays, each copied through its own carrier
      // and disposed in that order; position i in out_indices goes with out_data[i].
      bool ret = HPS_pinvoke.HPS_LineKit_ShowUserData_1	(cptr, out IntPtr outU_out_indices, out IntPtr outU_out_data);
      if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
      IntPtrArray carrier_out_indices = new IntPtrArray(outU_out_indices, true);
      carrier_out_indices.ShowArray(out out_indices);
      carrier_out_indices.Dispose();
      ByteArrayArray carrier_out_data = new ByteArrayArray(outU_out_data, true);
      carrier_out_data.ShowArray(out out_data);
      carrier_out_data.Dispose();
      return ret;
    }

}

}
