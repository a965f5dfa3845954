/*
 * Wraps a native grid key and lets callers set or read its type, origin, two corner points and two
 * point counts. Setters write to the native geometry right away and return this, so calls chain,
 * e.g. key.SetType(Grid.Type.Radial).SetFirstCount(4). Whole settings move through GridKit: Set
 * replaces, Consume merges, and Show copies the current state into a fresh kit. Cleanup follows
 * the same pattern as the other wrappers: construct empty, rebind with ownership, delete in
 * Dispose only when owned, and throw any pending native error after each call.
 */
using System;
using HPS;

namespace HPS {
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using HPS;

[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Style", "IDE1006:NamingStyle", Justification = "hps_pinvoke uses _ to deliminate namespaces etc since it has no actual namespace support.")]

public class GridKey : GeometryKey {
  /// <summary>
  /// Adopts a native key pointer as is. The public constructors call this with zero and false, then
  /// rebind.
  /// </summary>
  internal GridKey(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

/// <exclude />
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.GC.KeepAlive", Justification = "Needed to avoid premature deletion of cs wrapper when underlying cpp memory has a live reference.")]
  protected internal override void deleteCptr() {
    // Reached only from Dispose, and only while cMemOwn is true.
    HPS_pinvoke.HPS_GridKey_delete(cptr);
  }

  /// <exclude />
  ~GridKey() {
    // Lets a key that was never disposed still release an owned native key. The SuppressFinalize
    // in Dispose prevents a second pass.
    Dispose();
  }
  /// <exclude />
  public override void Dispose() {
    // Under the lock, the owned key is deleted at most once and the handle is zeroed before
    // GeometryKey cleans up its own level.
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
if(cMemOwn) {
  // Cleared before the delete, so a second Dispose cannot free the same key again.
  cMemOwn = false;
  deleteCptr();
}
// Zeroed even for a borrowed key, so later calls never reuse a stale pointer.
cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);

      }
      global::System.GC.SuppressFinalize(this);
      // The base cleanup runs last, after this level has already released and zeroed cptr.
      base.Dispose();
    }
  }

/// <summary>
/// Default constructor.
/// </summary>
/// \hps_created_version_next
  public GridKey() : this(global::System.IntPtr.Zero, false) {
    // The default key comes from native code. rebind marks it owned before the error check, so a
    // failed construction still gets freed.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GridKey_GridKey_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <exclude />
  public GridKey(Key in_that) : this(global::System.IntPtr.Zero, false) {
    // A null in_that leaves an empty key with a zero handle instead of throwing.
    if (in_that == null)
      return;
    // Converts any Key into a grid key through native code. The new wrapper owns the result, not
    // in_that's object.
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GridKey_GridKey_1(Object.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <exclude />
  public GridKey(GridKey in_that) : this(global::System.IntPtr.Zero, false) {
    // The cast makes the null test use Key's equality rather than anything defined for GridKey.
    if ((Key)in_that == null)
      return;
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_GridKey_GridKey_2(Object.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <exclude />
  public override Type ObjectType() {
    // Reports the type the native key says it is, not the managed class of this wrapper.
    Type rVal = HPS_pinvoke.HPS_GridKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }



/// <summary>
/// Consumes in_kit.
/// </summary>
/// Any recognized tag-value pair in in_kit not inherited
/// from a lower precedence kit will be modified to that of
/// in_kit. All other tag-value pairs contained within this
/// kit are unaffected.
/// <remarks>
/// Results in undefined behavior if the key is not open.</remarks>
/// \hps_created_version_next
  public void Consume(GridKit in_kit)
  {
    // The kit is passed by handle and stays owned by the caller. This call neither copies its
    // wrapper nor disposes it.
    HPS_pinvoke.HPS_GridKey_Consume(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
/// <summary>
/// Sets this kit equal to in_kit.
/// </summary>
/// \warning Results in undefined behavior if the key is not open.
/// \hps_created_version_next
  public void Set(GridKit in_kit)
  {
    // Unlike Consume, which merges, Set makes the key's grid settings equal to in_kit, so
    // afterwards they match the kit rather than a mix of old and new.
    HPS_pinvoke.HPS_GridKey_Set(cptr, Object.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

/// <summary>
/// Shows this kit in the form of out_kit, populated with the tag-value pairs
/// currently contained within.
/// </summary>
/// \warning Results in undefined behavior if the key is not open.
/// \hps_created_version_next
  public void Show(out GridKit out_kit)
  {
    // A new owned GridKit is created first so native code has a target to fill. The caller then
    // owns it and is responsible for disposing it.
    out_kit = new GridKit();
    HPS_pinvoke.HPS_GridKey_Show(cptr, Object.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  // When the kit's Type() differs from its ObjectType(), the wrapper is replaced by the result of
  // HPSInternalTypeCast.castObject, cast back to GridKit. Otherwise the freshly made kit is
  // returned as is.
  if (!(out_kit.Type() == out_kit.ObjectType()))
    out_kit = (GridKit) HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }


/// <summary>
/// Sets the type of this grid to in_type. See HPS::Grid::Type for details.
/// </summary>
/// <returns>
/// Returns itself to allow chaining.
/// </returns>
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Sets the following elements:
/// \li "grid type"</remarks>
/// \hps_created_version_next
  public GridKey SetType(Grid.Type in_type)
  {
    // in_type goes through with no managed check. Returning this lets several setters chain on one
    // key.
    HPS_pinvoke.HPS_GridKey_SetType(cptr, in_type);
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
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Sets the following elements:
/// \li "grid origin"</remarks>
/// \hps_created_version_next
  public GridKey SetOrigin(Point in_origin)
  {
    // The point is handed to native code by reference, and the key is returned for chaining.
    HPS_pinvoke.HPS_GridKey_SetOrigin(cptr, ref in_origin);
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
/// \warning Results in undefined behavior if the key is not open.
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
  public GridKey SetFirstPoint(Point in_first_point)
  {
    // Only the first corner is written. The second corner, origin and counts keep whatever values
    // they already had.
    HPS_pinvoke.HPS_GridKey_SetFirstPoint(cptr, ref in_first_point);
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
/// \warning Results in undefined behavior if the key is not open.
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
  public GridKey SetSecondPoint(Point in_second_point)
  {
    // Only the second corner is written. Together with SetFirstPoint, it fixes the span the counts
    // divide.
    HPS_pinvoke.HPS_GridKey_SetSecondPoint(cptr, ref in_second_point);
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
/// \warning Results in undefined behavior if the key is not open.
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
  public GridKey SetFirstCount(int in_first_count)
  {
    // The count is forwarded as is, and the managed side has no range check, so zero or negative
    // counts reach native code unchanged.
    HPS_pinvoke.HPS_GridKey_SetFirstCount(cptr, in_first_count);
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
/// \warning Results in undefined behavior if the key is not open.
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
  public GridKey SetSecondCount(int in_second_count)
  {
    // Mirrors SetFirstCount for the second direction, with the same absence of managed range
    // checks.
    HPS_pinvoke.HPS_GridKey_SetSecondCount(cptr, in_second_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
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
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Attributes:
/// \li "grid type"</remarks>
/// \hps_created_version_next
  public bool ShowType(out Grid.Type out_type)
  {
    // The return value says whether a grid type is set. out_type is assigned by the native call
    // and is meaningful only when the return value is true.
    bool rVal = HPS_pinvoke.HPS_GridKey_ShowType(cptr, out out_type);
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
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Attributes:
/// \li "grid origin"</remarks>
/// \hps_created_version_next
  public bool ShowOrigin(out Point out_origin)
  {
    // Same contract as ShowType: use out_origin only when the call returns true.
    bool rVal = HPS_pinvoke.HPS_GridKey_ShowOrigin(cptr, out out_origin);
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
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Attributes:
/// \li "grid first point"</remarks>
/// \hps_created_version_next
  public bool ShowFirstPoint(out Point out_first_point)
  {
    // Reads back only the first corner. Call ShowSecondPoint separately for the other one.
    bool rVal = HPS_pinvoke.HPS_GridKey_ShowFirstPoint(cptr, out out_first_point);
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
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Attributes:
/// \li "grid second point"</remarks>
/// \hps_created_version_next
  public bool ShowSecondPoint(out Point out_second_point)
  {
    // Reads back only the second corner, under the same check-the-return rule.
    bool rVal = HPS_pinvoke.HPS_GridKey_ShowSecondPoint(cptr, out out_second_point);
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
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Attributes:
/// \li "grid first count"</remarks>
/// \hps_created_version_next
  public bool ShowFirstCount(out int out_first_count)
  {
    // The count comes back exactly as stored, so a value set without checks is returned unchanged.
    bool rVal = HPS_pinvoke.HPS_GridKey_ShowFirstCount(cptr, out out_first_count);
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
/// \warning Results in undefined behavior if the key is not open.
/// <remarks>\par Attributes:
/// \li "grid second count"</remarks>
/// \hps_created_version_next
  public bool ShowSecondCount(out int out_second_count)
  {
    // Same contract as ShowFirstCount, but for the second direction.
    bool rVal = HPS_pinvoke.HPS_GridKey_ShowSecondCount(cptr, out out_second_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return rVal;
  }
}

}
