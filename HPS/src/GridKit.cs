/*
 * Holds a set of grid settings on the native side that can be built up, compared, copied and
 * applied to a GridKey. Each setter or unsetter edits one native entry and returns this, so calls
 * chain, and each Show method reports through its bool whether that entry is set. Equality
 * compares contents through native code, while the hash is derived from ObjectType(). User data
 * is keyed by IntPtr indices. Byte arrays are pinned for the length of one native call, and
 * results come back through temporary native arrays that are copied into managed arrays and
 * disposed before returning.
 */
using System;
using HPS;

namespace HPS {
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using HPS;

[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE1006:NamingStyle", Justification = "hps_pinvoke uses _ to deliminate namespaces etc since it has no actual namespace support.")]

public class GridKit : Kit {
  /// <summary>
  /// Adopts a native kit pointer. The public constructors pass zero and false here, then rebind
  /// with ownership.
  /// </summary>
  internal GridKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <exclude />
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive", Justification = "Needed to avoid premature deletion of cs wrapper when underlying cpp memory has a live reference.")]
  protected internal override void deleteCptr() {
    // Reached only from Dispose while cMemOwn is true, so borrowed kits are never freed here.
    HPS_pinvoke.HPS_GridKit_delete(cptr);
  }

  /// <exclude />
  ~GridKit() {
    // Frees an owned native kit that was never disposed explicitly. SuppressFinalize in Dispose
    // keeps this from running twice.
    Dispose();
  }
  /// <exclude />
  public override void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from both deleting the same kit.
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
if(cMemOwn) {
  // Ownership is dropped before the delete, so a repeat call sees nothing to free.
  cMemOwn = false;
  deleteCptr();
}
// The handle is zeroed whether or not it was owned, so later calls pass a zero pointer rather than
// a stale one.
cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);

      }
      global::System.GC.SuppressFinalize(this);
      // Kit's own cleanup runs only after this level is finished with cptr.
      base.Dispose();
    }
  }

/// <summary>
/// Default constructor.
/// </summary>
/// \hps_created_version_next
  public GridKit() : this(global::System.IntPtr.Zero, false) {
    // The native kit is created, then rebind marks it owned before the error check, so a failed
    // construction is still freed later.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GridKit_GridKit_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <summary>
/// Copy constructor for HPS::GridKit.
/// </summary>
/// \hps_created_version_next
  public GridKit(GridKit in_kit) : this(global::System.IntPtr.Zero, false) {
    // A null in_kit returns early and leaves an empty kit with a zero handle.
    if (in_kit == null)
      return;
    // Copies the native contents into a new kit owned by this wrapper. in_kit keeps its own
    // object.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GridKit_GridKit_1(Object.getCPtr(in_kit));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <exclude />
  public override Type ObjectType() {
    // Reports the type the native kit says it is.
    Type rVal = HPS_pinvoke.HPS_GridKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }



/// <summary>
/// Consumes in_kit.
/// </summary>
/// <remarks>Any recognized tag-value pair in in_kit not inherited
/// from a lower precedence kit will be modified to that of
/// in_kit. All other tag-value pairs contained within this
/// kit are unaffected.</remarks>
/// \hps_created_version_next
  public void Consume(GridKit in_kit)
  {
    // Merges in_kit into this kit through native code. in_kit stays owned by the caller and is not
    // disposed.
    HPS_pinvoke.HPS_GridKit_Consume(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <summary>
/// Sets this kit equal to in_kit.
/// </summary>
/// \hps_created_version_next
  public void Set(GridKit in_kit)
  {
    // Replaces this kit's contents with in_kit's rather than merging them.
    HPS_pinvoke.HPS_GridKit_Set(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <summary>
/// Shows this kit in the form of out_kit, populated with the tag-value pairs
/// currently contained within.
/// </summary>
/// \hps_created_version_next
  public void Show(out GridKit out_kit)
  {
    // A fresh owned kit is created first so native code has a target to copy into. The caller owns
    // the result.
    out_kit = new GridKit();
    HPS_pinvoke.HPS_GridKit_Show(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  // If the kit's Type() and ObjectType() differ, the wrapper is swapped for
  // HPSInternalTypeCast.castObject's result and cast back to GridKit.
  if (!(out_kit.Type() == out_kit.ObjectType()))
    out_kit = (GridKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }


/// <summary>
/// Whether the kit is empty.
/// </summary>
/// <returns>
/// true if this kit contains no elements, false otherwise.
/// </returns>
/// \hps_created_version_next
  public override bool Empty()
  {
    // Asks native code whether any entry is set, so a kit that has had every value unset reports
    // true.
    bool rVal = HPS_pinvoke.HPS_GridKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }

/// <exclude />
  public override bool Equals(object obj)
  {
    // null is never equal to a kit.
    if (obj == null) return false;

    // as yields null for any object that is not a GridKit, which the next check turns into false.
    GridKit p = obj as GridKit;
    if (object.ReferenceEquals(p, null)) return false;

    // Delegates to the typed overload, which compares contents in native code.
    return Equals(p);
  }

/// <exclude />
  public static bool operator ==(GridKit a, GridKit b)
  {
    // The same instance, or two nulls, counts as equal. This also stops a == null from reaching
    // Equals.
    if (object.ReferenceEquals(a, b)) return true;
    // Casting to object makes these reference checks, so the operator does not call itself
    // recursively.
    if (((object)a == null) || ((object)b == null)) return false;

    // Both sides are non-null here, so the content comparison runs safely through Equals.
    return a.Equals(b);
  }

/// <exclude />
  public static bool operator !=(GridKit a, GridKit b)
  {
    // Defined through ==, so the two operators can never disagree.
    return !(a == b);
  }

  /// <exclude />
  public override int GetHashCode()
  {
      // unchecked lets the shifts and multiply wrap around on overflow instead of throwing, even
      // when the build enables overflow checking.
      unchecked
      {
        // Starts from the hash of ObjectType(), not from the kit's settings.
        int key = (this.ObjectType()).GetHashCode();

        // The steps below mix high bits into low bits. Tracing a starting value of 1: 1 ^ 61 = 60
        // and 1 >> 16 = 0, so key becomes 60.
        key = (key ^ 61) ^ (key >> 16);
        // Adds key times eight: 60 + 480 = 540.
        key = key + (key << 3);
        // 540 >> 4 = 33, and 540 ^ 33 = 573.
        key = key ^ (key >> 4);
        // Multiplying by this odd constant spreads those bits across the whole int, with the
        // product wrapping modulo 2^32.
        key = key * 668265261;
        // A final shift and xor folds the high bits of the product back into the low bits.
        key = key ^ (key >> 15);

        // The same type always gives the same key, because every step is deterministic.
        return key;
      }
  }

/// <summary>
/// Equality operator for HPS::GridKit.
/// </summary>
/// <param name="in_kit">
/// The kit to compare against.
/// </param>
/// <returns>
/// true if the kits are equal, false otherwise.
/// </returns>
/// \hps_created_version_next
  public bool Equals(GridKit in_kit)
  {
    // The comparison runs in native code on the two kits' settings, not on the wrappers or their
    // handles.
    bool rVal = HPS_pinvoke.HPS_GridKit_Equals(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // The pending check runs first, so a failed comparison throws instead of returning false.
    return rVal;
  }
/// <summary>
/// Sets the priority of this grid to in_priority.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>\par Sets the following elements:
/// \li "grid priority"</remarks>
/// \hps_created_version_next
  public GridKit SetPriority(int in_priority)
  {
    // Priority is forwarded unchanged with no range check. Returning this keeps the chain going.
    HPS_pinvoke.HPS_GridKit_SetPriority(cptr, in_priority);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Sets the type of this grid to in_type. See HPS::Grid::Type for details.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>\par Sets the following elements:
/// \li "grid type"</remarks>
/// \hps_created_version_next
  public GridKit SetType(Grid.Type in_type)
  {
    // Grid.Type is passed without validation, so a value cast from an arbitrary integer reaches
    // native code as is.
    HPS_pinvoke.HPS_GridKit_SetType(cptr, in_type);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Sets a coordinate value relative to the World-coordinate system of the point at which the
/// sampling grid is equi-spaced and starts.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>\par Sets the following elements:
/// \li "grid origin"</remarks>
/// \hps_created_version_next
  public GridKit SetOrigin(Point in_origin)
  {
    // The origin is handed over by reference, and the kit is returned for chaining.
    HPS_pinvoke.HPS_GridKit_SetOrigin(cptr, ref in_origin);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Sets a coordinate value relative to the World-coordinate system of the first
/// in an end-to-end series of sampling grid point coordinates.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If numbers appear negative in the case of a polar grid (Type = Radial), then this grid will be an
/// annulus with internal and external radii given appropriately by the magnitude
/// of in_first_point and in_second_point. The radius of the circular arc
/// segments, however, remains unaffected by negative values assigned to the components of
/// either of the two grid corner point coordinates. In this case, the points determine at
/// what offset discretization is to be applied. For instance, if we configure the 
/// grid to be of type Radial (polar) and set its corner point coordinates to (-0.25, -PI) and
/// (-4.0,PI), this will result in a total of 16 radial points. (There will be 15 radial divisions.)
/// For example, if firstCount = 1 and secondCount = 4, and if the radii vary from r=1 to 4, the theta range of
/// interest will vary from theta = 0 to 2PI.
/// \par Sets the following elements:
/// \li "grid first point"</remarks>
/// \hps_created_version_next
  public GridKit SetFirstPoint(Point in_first_point)
  {
    // Writes only the first corner. The origin, second corner and counts in this kit are left
    // alone.
    HPS_pinvoke.HPS_GridKit_SetFirstPoint(cptr, ref in_first_point);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Sets a coordinate value relative to the World-coordinate system of the last
/// in an end-to-end series of sampling grid point coordinates.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If numbers appear negative in the case of a polar grid (Type = Radial), then this grid will be an
/// annulus with internal and external radii given appropriately by the magnitude
/// of in_first_point and in_second_point. The radius of the circular arc
/// segments, however, remains unaffected by negative values assigned to the components of
/// either of the two grid corner point coordinates. In this case, the points determine at
/// what offset discretization is to be applied. For instance, if we configure the 
/// grid to be of type Radial (polar) and set its corner point coordinates to (-0.25, -PI) and
/// (-4.0,PI), this will result in a total of 16 radial points. (There will be 15 radial divisions.)
/// For example, if firstCount = 1 and secondCount = 4, and if the radii vary from r=1 to 4, the theta range of
/// interest will vary from theta = 0 to 2PI.
/// \par Sets the following elements:
/// \li "grid second point"</remarks>
/// \hps_created_version_next
  public GridKit SetSecondPoint(Point in_second_point)
  {
    // Writes only the second corner, the partner of SetFirstPoint in defining the grid's span.
    HPS_pinvoke.HPS_GridKit_SetSecondPoint(cptr, ref in_second_point);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Sets the number of points located end-to-end on the line that defines the vector
/// between corner points in_first_point and the origin point.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <param name="in_first_count">
/// The number of points to use.
/// </param>
/// <remarks>
/// Though the count of points along one end-to-end line in both parametric 
/// directions may differ,
/// the number of points total must be greater than 1, otherwise a reset to 
/// zero default will take place.
/// \par Sets the following elements:
/// \li "grid first count"</remarks>
/// \hps_created_version_next
  public GridKit SetFirstCount(int in_first_count)
  {
    // Stored as given. The managed side does not reject zero or negative counts.
    HPS_pinvoke.HPS_GridKit_SetFirstCount(cptr, in_first_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Sets the number of points located end-to-end on the line that defines the vector
/// between corner points in_second_point and the origin point.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <param name="in_second_count">
/// The number of points to use.
/// </param>
/// <remarks>
/// Though the count of points along one end-to-end line in both parametric 
/// directions may differ,
/// the number of points total must be greater than 1, otherwise a reset to 
/// zero default will take place.
/// \par Sets the following elements:
/// \li "grid second count"</remarks>
/// \hps_created_version_next
  public GridKit SetSecondCount(int in_second_count)
  {
    // Same as SetFirstCount, but for the second direction.
    HPS_pinvoke.HPS_GridKit_SetSecondCount(cptr, in_second_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

/// <summary>
/// Unsets the priority of this grid, removing any previously set value from
/// the key, if it existed.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid priority"</remarks>
/// \hps_created_version_next
  public GridKit UnsetPriority()
  {
    // Clears only the priority entry. The other grid settings in this kit stay as they were.
    HPS_pinvoke.HPS_GridKit_UnsetPriority(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets the type of this grid, removing any previously set value from
/// the key, if it existed.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid type"</remarks>
/// \hps_created_version_next
  public GridKit UnsetType()
  {
    // After this, ShowType returns false until a type is set again.
    HPS_pinvoke.HPS_GridKit_UnsetType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets the origin of this grid, removing any previously set value from
/// the key, if it existed.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid origin"</remarks>
/// \hps_created_version_next
  public GridKit UnsetOrigin()
  {
    // Removes only the origin. The corner points and counts are not recomputed or cleared.
    HPS_pinvoke.HPS_GridKit_UnsetOrigin(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets the first point of this grid, removing any previously set value from
/// the key, if it existed.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid first point"</remarks>
/// \hps_created_version_next
  public GridKit UnsetFirstPoint()
  {
    // Clears only the first corner. The second corner keeps its value.
    HPS_pinvoke.HPS_GridKit_UnsetFirstPoint(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets the second point of this grid, removing any previously set value from
/// the key, if it existed.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid second point"</remarks>
/// \hps_created_version_next
  public GridKit UnsetSecondPoint()
  {
    // Clears only the second corner. The first corner keeps its value.
    HPS_pinvoke.HPS_GridKit_UnsetSecondPoint(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets the first count of this grid, removing any previously set value from
/// the key, if it existed.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid first count"</remarks>
/// \hps_created_version_next
  public GridKit UnsetFirstCount()
  {
    // Afterwards, ShowFirstCount reports false for this kit.
    HPS_pinvoke.HPS_GridKit_UnsetFirstCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets the second count of this grid, removing any previously set value from
/// the key, if it existed.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid second count"</remarks>
/// \hps_created_version_next
  public GridKit UnsetSecondCount()
  {
    // Afterwards, ShowSecondCount reports false for this kit.
    HPS_pinvoke.HPS_GridKit_UnsetSecondCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets all values in this kit, removing all previously set values from
/// the kit.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "grid priority"
/// \li "grid type"
/// \li "grid origin"
/// \li "grid first point"
/// \li "grid second point"
/// \li "grid first count"
/// \li "grid second count"</remarks>
/// \hps_created_version_next
  public GridKit UnsetEverything()
  {
    // One native call stands in for seven separate unsets. The kit keeps its wrapper and handle,
    // so chaining continues on the same object.
    HPS_pinvoke.HPS_GridKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

/// <summary>
/// If set, shows the grid priority.
/// </summary>
/// <param name="out_priority">
/// If set, the priority of this grid. Check the return value prior to using
/// the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value prior to using the
/// output value.
/// </returns>
/// \hps_created_version_next
  public bool ShowPriority(out int out_priority)
  {
    // A false return means no priority is stored in this kit, so out_priority should then be
    // ignored.
    bool rVal = HPS_pinvoke.HPS_GridKit_ShowPriority(cptr, out out_priority);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
/// <summary>
/// If set, shows the grid type.
/// </summary>
/// <param name="out_type">
/// If set, the HPS::Grid::Type to use. Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>\par Attributes:
/// \li "grid type"</remarks>
/// \hps_created_version_next
  public bool ShowType(out Grid.Type out_type)
  {
    // Same contract as the other Show methods: the bool, not out_type, says whether a type is set.
    bool rVal = HPS_pinvoke.HPS_GridKit_ShowType(cptr, out out_type);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
/// <summary>
/// If set, shows the origin point.
/// </summary>
/// <param name="out_origin">
/// If set, the coordinate value relative to the World-coordinate
/// system of the point at which the
/// sampling grid is equi-spaced and starts. Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>\par Attributes:
/// \li "grid origin"</remarks>
/// \hps_created_version_next
  public bool ShowOrigin(out Point out_origin)
  {
    // out_origin is assigned by the native call and is meaningful only when the return value is
    // true.
    bool rVal = HPS_pinvoke.HPS_GridKit_ShowOrigin(cptr, out out_origin);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
/// <summary>
/// If set, shows the first point.
/// </summary>
/// <param name="out_first_point">
/// If set, the coordinate value relative to the World-coordinate
/// system of the first
/// in an end-to-end series of sampling grid point coordinates.
/// Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>\par Attributes:
/// \li "grid first point"</remarks>
/// \hps_created_version_next
  public bool ShowFirstPoint(out Point out_first_point)
  {
    // Reads back the first corner only when it has been set in this kit.
    bool rVal = HPS_pinvoke.HPS_GridKit_ShowFirstPoint(cptr, out out_first_point);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
/// <summary>
/// If set, shows the second point.
/// </summary>
/// <param name="out_second_point">
/// If set, the coordinate value relative to the World-coordinate
/// system of the last
/// in an end-to-end series of sampling grid point coordinates.
/// Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>\par Attributes:
/// \li "grid second point"</remarks>
/// \hps_created_version_next
  public bool ShowSecondPoint(out Point out_second_point)
  {
    // Reads back the second corner under the same check-the-return rule.
    bool rVal = HPS_pinvoke.HPS_GridKit_ShowSecondPoint(cptr, out out_second_point);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
/// <summary>
/// If set, shows the first count.
/// </summary>
/// <param name="out_first_count">
/// If set, the number of points located end-to-end on the line that defines the vector
/// between corner points in_first_point and the origin point.
/// Though the count of points along one end-to-end line in both parametric 
/// directions may differ,
/// the number of points total must be greater than 1, otherwise a reset to 
/// zero default will take place.
/// Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>\par Attributes:
/// \li "grid first count"</remarks>
/// \hps_created_version_next
  public bool ShowFirstCount(out int out_first_count)
  {
    // Returns the stored count unchanged, including any value that native code would not use.
    bool rVal = HPS_pinvoke.HPS_GridKit_ShowFirstCount(cptr, out out_first_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
/// <summary>
/// If set, shows the second count.
/// </summary>
/// <param name="out_second_count">
/// If set, the number of points located end-to-end on the line that defines the vector
/// between corner points in_second_point and the origin point.
/// Though the count of points along one end-to-end line in both parametric 
/// directions may differ,
/// the number of points total must be greater than 1, otherwise a reset to 
/// zero default will take place.
/// Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>\par Attributes:
/// \li "grid second count"</remarks>
/// \hps_created_version_next
  public bool ShowSecondCount(out int out_second_count)
  {
    // Same as ShowFirstCount, but for the second direction.
    bool rVal = HPS_pinvoke.HPS_GridKit_ShowSecondCount(cptr, out out_second_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }

/// <summary>
/// Sets the buffer size and memory block of object-owned user data at a given index.
/// </summary>
/// <param name="in_index">
/// The index of user data to set.
/// </param>
/// <param name="in_bytes">
/// The number of bytes containing in_data.
/// </param>
/// <param name="in_data">
/// The user data of size in_bytes to associate with grid.
/// </param>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>\par Sets the following elements:
/// \li "user data"
/// \li "object user data"</remarks>
/// \hps_created_version_next
  public unsafe GridKit SetUserData(IntPtr in_index, ulong in_bytes, Byte[] in_data)
  {
    // fixed pins in_data so the garbage collector cannot move it while native code reads from the
    // raw pointer, and that pointer is valid only inside this block.
    fixed (global::System.Byte* p_in_data = in_data) {
      // in_bytes is passed separately and is not compared with in_data.Length in managed code.
      HPS_pinvoke.HPS_GridKit_SetUserData_0(cptr, in_index, in_bytes, (IntPtr)p_in_data);
      if (HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }
    // Returned after the pin has ended, so chaining never extends the pinned period.
    return this;
  }
/// <summary>
/// Sets the buffer size and memory block of object-owned user data at a given index.
/// </summary>
/// <param name="in_index">
/// The index of user data to set.
/// </param>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>\par Sets the following elements:
/// \li "user data"
/// \li "object user data"</remarks>
/// <exclude />
/// \hps_created_version_next
  public unsafe GridKit SetUserData(IntPtr in_index, Byte[] in_data)
  {
    // The array is pinned only for the length of the native call.
    fixed (global::System.Byte* p_in_data = in_data) {
      // Here the size comes from in_data.Length, so the byte count always matches the array passed
      // in.
      HPS_pinvoke.HPS_GridKit_SetUserData_1(cptr, in_index, (IntPtr)p_in_data, in_data.Length);
      if (HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
/// <summary>
/// Sets the buffer size and memory block of multiple instances of object-owned user data
/// at the specified indices.
/// </summary>
/// <param name="in_indices">
/// The indices of the objects' user data to set.
/// </param>
/// <param name="in_data">
/// The vector of array sizes and blocks defining the user data and individual sizes corresponding to each index.
/// </param>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>\par Sets the following elements:
/// \li "user data"
/// \li "object user data"</remarks>
/// \hps_created_version_next
  public unsafe GridKit SetUserData(IntPtr[] in_indices, Byte[][] in_data)
  {
    // The jagged array is converted into a native-side array of byte arrays before the indices are
    // pinned.
    ByteArrayArray temporaryconverter6 = new ByteArrayArray(in_data);
    // Pins in_indices so its address stays fixed for the call.
    fixed (global::System.IntPtr* p_in_indices = in_indices) {
      // The count passed is the number of indices, and in_data is expected to hold one buffer per
      // index in the same order.
      HPS_pinvoke.HPS_GridKit_SetUserData_2(cptr, (IntPtr)p_in_indices, in_indices.Length, temporaryconverter6.getCPtr());
      // The converter is disposed only after the native call has returned.
      temporaryconverter6.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

/// <summary>
/// Unsets object-owned user data at the identified index in this kit.
/// </summary>
/// <param name="in_index">
/// Specifies the user data index for which to unset data.
/// </param>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "user data"
/// \li "object user data"</remarks>
/// \hps_created_version_next
  public GridKit UnsetUserData(IntPtr in_index)
  {
    // Removes the entry at a single index. Entries at other indices are untouched.
    HPS_pinvoke.HPS_GridKit_UnsetUserData_0(cptr, in_index);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
/// <summary>
/// Unsets the user data at the indices included in in_indices in this kit.
/// </summary>
/// <param name="in_indices">
/// Provides the indices corresponding to the user data to unset.
/// </param>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "user data"
/// \li "object user data"</remarks>
/// \hps_created_version_next
  public unsafe GridKit UnsetUserData(IntPtr[] in_indices)
  {
    // Pins the index array so native code can read it in place for this call.
    fixed (global::System.IntPtr* p_in_indices = in_indices) {
      // The index count is passed as a ulong together with the pinned pointer, which is valid only
      // for this call.
      HPS_pinvoke.HPS_GridKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (IntPtr)p_in_indices);
      if (HPS_pinvoke.HPSPendingException.Pending)
        throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
/// <summary>
/// Unsets object-owned user data in this kit.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// <remarks>
/// If a lower precedence kit sets a value, that value will not be removed.
/// \par Unsets the following elements:
/// \li "user data"
/// \li "object user data"</remarks>
/// \hps_created_version_next
  public GridKit UnsetAllUserData()
  {
    // Clears every user data entry in one call, whatever indices they use.
    HPS_pinvoke.HPS_GridKit_UnsetAllUserData(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

/// <summary>
/// Shows the number of object-owned user data contained within this kit.
/// </summary>
/// <returns>
/// Returns the number of pieces of object-owned user data bound to this kit.
/// </returns>
/// \hps_created_version_next
  public ulong ShowUserDataCount()
  {
    // Counts user data entries in this kit, not their byte sizes.
    ulong rVal = HPS_pinvoke.HPS_GridKit_ShowUserDataCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
/// <summary>
/// Shows the collections of object-owned user data-related indices currently set on this kit.
/// </summary>
/// <param name="out_indices">
/// A collection of indices with which user data is associated. Must be freed by user.
/// Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>
/// \note Freeing out_indices requires usage of ReleaseMemory.</remarks>
/// \hps_created_version_next
  public bool ShowUserDataIndices(out IntPtr[] out_indices)
  {
    // rVal is kept aside while the native array is converted below.
    bool rVal;
    global::System.IntPtr pp_out_indices_vc;
    // Native code returns an array handle rather than filling a managed array.
    rVal = HPS_pinvoke.HPS_GridKit_ShowUserDataIndices(cptr, out pp_out_indices_vc);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // The handle is wrapped with its second argument true. This runs regardless of rVal, so
    // out_indices is assigned on every normal return.
    IntPtrArray temporaryconverter7 = new IntPtrArray(pp_out_indices_vc, true);
    // ShowArray copies the native array into a managed one.
    temporaryconverter7.ShowArray(out out_indices);
    // Disposed right after the copy, so the managed array outlives the native one.
    temporaryconverter7.Dispose();
    return rVal;
  }
/// <summary>
/// Shows the pointer to the memory block and corresponding memory block
/// size of object-owned user data at a given index.
/// </summary>
/// <param name="in_index">
/// The index of user data to show.
/// </param>
/// <param name="out_data">
/// Buffer to receive the user data associated with this grid. Must be freed by user.
/// Check the return value
/// prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>
/// \note Freeing out_data requires usage of ReleaseMemory.</remarks>
/// \hps_created_version_next
  public bool ShowUserData(IntPtr in_index, out Byte[] out_data)
  {
    bool rVal;
    global::System.IntPtr pp_out_data_vc;
    // Fetches the buffer stored at in_index as a native array handle.
    rVal = HPS_pinvoke.HPS_GridKit_ShowUserData_0(cptr, in_index, out pp_out_data_vc);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // Wrapped with its second argument true, like the index array in ShowUserDataIndices.
    ByteArray temporaryconverter8 = new ByteArray(pp_out_data_vc, true);
    // Copies the native bytes into out_data, which is assigned even when rVal is false.
    temporaryconverter8.ShowArray(out out_data);
    // The native buffer wrapper is released before returning, so only the managed copy remains.
    temporaryconverter8.Dispose();
    return rVal;
  }
/// <summary>
/// Shows all object-owned user data buffers associated with all indices
/// of user data.
/// </summary>
/// <param name="out_indices">
/// A collection of indices with which user data is associated. Must be freed by user.
/// Check the return value
/// prior to using the output value.
/// </param>
/// <param name="out_data">
/// A collection of memory blocks containing and corresponding one-to-one to the collection of user data
/// indices. Corresponding to that of the collection of indices of user data returned in out_indices.
/// Must be freed by the user. Check the return value prior to using the output value.
/// </param>
/// <returns>
/// Returns true if the attribute is set. Always check the return value
/// prior to using the output value.
/// </returns>
/// <remarks>
/// \note Freeing out_data and out_indices requires usage of ReleaseMemory.</remarks>
/// \hps_created_version_next
  public bool ShowUserData(out IntPtr[] out_indices, out Byte[][] out_data)
  {
    bool rVal;
    global::System.IntPtr pp_out_indices_vc, pp_out_data_vc;
    // Both collections come back from one native call, so out_indices and out_data line up by
    // position: out_data[i] belongs to out_indices[i].
    rVal = HPS_pinvoke.HPS_GridKit_ShowUserData_1(cptr, out pp_out_indices_vc, out pp_out_data_vc);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // The index array is copied out and its wrapper disposed before the data array is converted.
    IntPtrArray temporaryconverter9 = new IntPtrArray(pp_out_indices_vc, true);
    temporaryconverter9.ShowArray(out out_indices);
    temporaryconverter9.Dispose();
    // The nested byte arrays are copied into a managed jagged array the same way.
    ByteArrayArray temporaryconverter10 = new ByteArrayArray(pp_out_data_vc, true);
    temporaryconverter10.ShowArray(out out_data);
    // Disposed after the copy, so nothing native from this call is kept once the method returns.
    temporaryconverter10.Dispose();
    return rVal;
  }
}

}
