/*
 * Wraps a native cutting-section kit that bundles cutting planes, a priority, a visualization mode
 * with color and optional scale, and user-data byte blobs keyed by IntPtr index. Each wrapper
 * holds a HandleRef to the native object and an ownership flag. Constructors create or copy a
 * native kit and adopt it, and Dispose or the finalizer deletes it only while owned. Every member
 * forwards to HPS_pinvoke, then checks HPSPendingException and rethrows what the native side
 * recorded. Setters return this so calls chain, Show* getters return a bool with values in out
 * parameters, and arrays cross the boundary either pinned with fixed or through temporary native
 * array wrappers.
 */
using System;
using HPS;
using System.Runtime.InteropServices;


namespace HPS
{
public class CuttingSectionKit : global::HPS.Kit
{
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose will delete it. The
  /// public constructors pass Zero and false here, so nothing is owned until rebind adopts the
  /// newly created object.
  /// </summary>
  internal CuttingSectionKit (global::System.IntPtr cPtr, bool cMemoryOwn) : base (cPtr, cMemoryOwn)
  {
  }
  /// <summary>
  /// Reached from Dispose only while this wrapper still owns the native kit.
  /// </summary>
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_CuttingSectionKit_delete(cptr);
  }
  /// <summary>
  /// Finalizer path: it runs the same Dispose, which deletes the native kit only if it is still
  /// owned.
  /// </summary>
  ~CuttingSectionKit() {
    Dispose();
  }

  public override void Dispose() {
    // The lock keeps the finalizer and an explicit Dispose from deleting the same native object.
    // Ownership is cleared before deleteCptr so a repeated call finds nothing to delete, and the
    // handle is reset to Zero so later calls skip the block.
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // SuppressFinalize runs even when the handle was already Zero, and the call then continues
      // into Kit.Dispose.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Creates a fresh native kit and takes ownership of it. The pending-exception check comes after
  /// rebind, so if it throws, the wrapper already holds the returned pointer with ownership set.
  /// </summary>
  public CuttingSectionKit() : this(global::System.IntPtr.Zero, false)  {
    global::System.IntPtr ret = HPS_pinvoke.HPS_CuttingSectionKit_CuttingSectionKit_0();
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Copy constructor: the native side builds a new kit from in_kit, and this wrapper owns that
  /// copy. A null in_kit returns early and leaves a wrapper with a Zero handle that owns nothing.
  /// </summary>
  public CuttingSectionKit(global::HPS.CuttingSectionKit in_kit) : this(global::System.IntPtr.Zero, false)  {
    if(in_kit == (global::HPS.CuttingSectionKit)null)
      return;
    global::System.IntPtr ret = HPS_pinvoke.HPS_CuttingSectionKit_CuttingSectionKit_1(global::HPS.Object.getCPtr(in_kit, false));
    rebind(ret, true);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override global::HPS.Type ObjectType() {
    HPS.Type ret = (HPS.Type)(HPS_pinvoke.HPS_CuttingSectionKit_ObjectType(cptr));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// getCPtr is called with false, so in_kit keeps its ownership flag and its own Dispose still
  /// applies.
  /// </summary>
  public void Consume(global::HPS.CuttingSectionKit in_kit) {
    HPS_pinvoke.HPS_CuttingSectionKit_Consume(cptr, global::HPS.Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  public void Set(global::HPS.CuttingSectionKit in_kit) {
    HPS_pinvoke.HPS_CuttingSectionKit_Set(cptr, global::HPS.Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Allocates a new owned kit and lets the native side fill it from this one. It then compares
  /// Type() with ObjectType(), and when they differ it replaces the result with what
  /// HPSInternalTypeCast.castObject returns for it.
  /// </summary>
  public void Show(out global::HPS.CuttingSectionKit out_kit) {
    out_kit = new global::HPS.CuttingSectionKit();
    HPS_pinvoke.HPS_CuttingSectionKit_Show(cptr, global::HPS.Object.getCPtr(out_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    if (out_kit.Type() != out_kit.ObjectType())
      out_kit = (global::HPS.CuttingSectionKit)global::HPS.hps.HPSInternalTypeCast.castObject(out_kit);
  }
  public override bool Empty() {
    bool ret = HPS_pinvoke.HPS_CuttingSectionKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// A null or non-CuttingSectionKit argument gives false; otherwise the typed Equals asks the
  /// native side.
  /// </summary>
  public override bool Equals(global::System.Object obj)
  {
    if (obj == null) return false;
    CuttingSectionKit o = obj as CuttingSectionKit;
    if ((object) o == null) return false;
    return Equals(o);
  }

  /// <summary>
  /// The casts to object force reference comparison, because using == on the operands directly
  /// would recurse into this operator. The same reference (including both null) gives true, and
  /// exactly one null gives false.
  /// </summary>
  public static bool operator ==(CuttingSectionKit a, CuttingSectionKit b)
  {
    if ((object) a == (object) b) return true;
    if (((object) a == null) || ((object) b == null)) return false;
    return a.Equals(b);
  }

  public static bool operator !=(CuttingSectionKit a, CuttingSectionKit b)
  {
    return !(a == b);
  }
  /// <summary>
  /// Mixes the hash of ObjectType() with shifts, XORs and a multiply so that nearby values spread
  /// across the bits. The shifts on int are arithmetic and copy the sign bit. For a starting hash
  /// of 0: 0^61 = 61, 61 + (61&lt;&lt;3) = 549, 549 ^ (549&gt;&gt;4) = 549 ^ 34 = 519, then the
  /// multiply and a final shift-XOR follow.
  /// </summary>
  public override int GetHashCode()
  {
    int hashcode = this.ObjectType().GetHashCode();
    hashcode = (hashcode ^ 61) ^ (hashcode >> 16);
    hashcode = hashcode + (hashcode << 3);
    hashcode = hashcode ^ (hashcode >> 4);
    hashcode = hashcode * 0x27d4eb2d;
    hashcode = hashcode ^ (hashcode >> 15);
    return hashcode;
  }
  /// <summary>
  /// The value comparison happens natively, and getCPtr(false) leaves in_kit's ownership unchanged.
  /// </summary>
  public bool Equals(global::HPS.CuttingSectionKit in_kit) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionKit_Equals(cptr, global::HPS.Object.getCPtr(in_kit, false));
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  public global::HPS.CuttingSectionKit SetPriority(int in_priority) {
    HPS_pinvoke.HPS_CuttingSectionKit_SetPriority(cptr, in_priority);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CuttingSectionKit UnsetPriority() {
    HPS_pinvoke.HPS_CuttingSectionKit_UnsetPriority(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public bool ShowPriority(out int out_priority) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionKit_ShowPriority(cptr, out out_priority);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// The single plane goes by ref, so no pinning is needed here.
  /// </summary>
  public global::HPS.CuttingSectionKit SetPlanes(global::HPS.Plane in_plane) {
    HPS_pinvoke.HPS_CuttingSectionKit_SetPlanes_0(cptr, ref in_plane);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// fixed pins in_planes for the length of the call so the native side can read Length planes
  /// through the raw pointer. An empty array gives a null pointer with count 0. For a null array,
  /// reading Length throws NullReferenceException before the native call.
  /// </summary>
  public global::HPS.CuttingSectionKit SetPlanes(global::HPS.Plane[] in_planes)
  {
    unsafe
    {
      fixed (global::HPS.Plane *tmp_in_planes = in_planes)
      {
        HPS_pinvoke.HPS_CuttingSectionKit_SetPlanes_1(cptr, (ulong)(in_planes.Length), (global::System.IntPtr)tmp_in_planes);
        if(HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
  /// <summary>
  /// The three-argument overload sends in_scale, and the two-argument overload below sends no scale
  /// at all.
  /// </summary>
  public global::HPS.CuttingSectionKit SetVisualization(global::HPS.CuttingSection.Mode in_mode, global::HPS.RGBAColor in_color, float in_scale) {
    HPS_pinvoke.HPS_CuttingSectionKit_SetVisualization_0(cptr, in_mode, ref in_color, in_scale);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CuttingSectionKit SetVisualization(global::HPS.CuttingSection.Mode in_mode, global::HPS.RGBAColor in_color) {
    HPS_pinvoke.HPS_CuttingSectionKit_SetVisualization_1(cptr, in_mode, ref in_color);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CuttingSectionKit UnsetPlanes() {
    HPS_pinvoke.HPS_CuttingSectionKit_UnsetPlanes(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CuttingSectionKit UnsetVisualization() {
    HPS_pinvoke.HPS_CuttingSectionKit_UnsetVisualization(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// One native call that clears planes, priority, visualization and user data alike.
  /// </summary>
  public global::HPS.CuttingSectionKit UnsetEverything() {
    HPS_pinvoke.HPS_CuttingSectionKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ulong GetPlaneCount() {
    ulong ret = HPS_pinvoke.HPS_CuttingSectionKit_GetPlaneCount(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// The native call returns a pointer to a native plane array. PlaneArray wraps it with ownership
  /// true, ShowArray fills out_planes from it, and the wrapper is disposed at once. The
  /// pending-exception check runs before any wrapper is created.
  /// </summary>
  public bool ShowPlanes(out global::HPS.Plane[] out_planes) {
    bool ret;
    global::System.IntPtr out_planes_internal;
    ret = HPS_pinvoke.HPS_CuttingSectionKit_ShowPlanes(cptr, out out_planes_internal);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    PlaneArray out_planes_conv = new PlaneArray(out_planes_internal, true);
    out_planes_conv.ShowArray(out out_planes);
    out_planes_conv.Dispose();
    return ret;
  }
  public bool ShowVisualization(out global::HPS.CuttingSection.Mode out_mode, out global::HPS.RGBAColor out_color, out float out_scale) {
    bool ret = HPS_pinvoke.HPS_CuttingSectionKit_ShowVisualization(cptr, out out_mode, out out_color, out out_scale);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Pins in_planes and passes in_offset together with its Length. For example, offset 2 with three
  /// planes sends (2, 3, pointer).
  /// </summary>
  public global::HPS.CuttingSectionKit EditPlanesByInsertion(ulong in_offset, global::HPS.Plane[] in_planes)
  {
    unsafe
    {
      fixed (global::HPS.Plane *tmp_in_planes = in_planes)
      {
        HPS_pinvoke.HPS_CuttingSectionKit_EditPlanesByInsertion(cptr, in_offset, (ulong)(in_planes.Length), (global::System.IntPtr)tmp_in_planes);
        if(HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
  /// <summary>
  /// The offset and count go to the native side unchanged. The native side alone interprets them
  /// against the current plane list.
  /// </summary>
  public global::HPS.CuttingSectionKit EditPlanesByDeletion(ulong in_offset, ulong in_count) {
    HPS_pinvoke.HPS_CuttingSectionKit_EditPlanesByDeletion(cptr, in_offset, in_count);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public global::HPS.CuttingSectionKit EditPlanesByReplacement(ulong in_offset, global::HPS.Plane[] in_planes)
  {
    unsafe
    {
      fixed (global::HPS.Plane *tmp_in_planes = in_planes)
      {
        HPS_pinvoke.HPS_CuttingSectionKit_EditPlanesByReplacement(cptr, in_offset, (ulong)(in_planes.Length), (global::System.IntPtr)tmp_in_planes);
        if(HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
  /// <summary>
  /// in_bytes is sent as given, separately from in_data.Length, together with the pinned pointer.
  /// </summary>
  public global::HPS.CuttingSectionKit SetUserData(global::System.IntPtr in_index, ulong in_bytes, byte[] in_data)
  {
    unsafe
    {
      fixed (byte *tmp_in_data = in_data)
      {
        HPS_pinvoke.HPS_CuttingSectionKit_SetUserData_0(cptr, in_index, in_bytes, (global::System.IntPtr)tmp_in_data);
        if(HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
  /// <summary>
  /// Uses in_data.Length, narrowed to Int32, as the count, and this native entry takes the pointer
  /// before the count.
  /// </summary>
  public global::HPS.CuttingSectionKit SetUserData(global::System.IntPtr in_index, byte[] in_data)
  {
    unsafe
    {
      fixed (byte *tmp_in_data = in_data)
      {
        HPS_pinvoke.HPS_CuttingSectionKit_SetUserData_1(cptr, in_index, (global::System.IntPtr)tmp_in_data, (global::System.Int32)(in_data.Length));
        if(HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
  /// <summary>
  /// Converts the jagged in_data into a native ByteArrayArray and pins in_indices. Both go over
  /// with in_indices.Length as the only count, and the converted array is disposed once the native
  /// call has returned.
  /// </summary>
  public global::HPS.CuttingSectionKit SetUserData(global::System.IntPtr[] in_indices, byte[][] in_data) {
    ByteArrayArray in_data_conv = new ByteArrayArray(in_data);
    unsafe
    {
      fixed (global::System.IntPtr *tmp_in_indices = in_indices)
      {
        HPS_pinvoke.HPS_CuttingSectionKit_SetUserData_2(cptr, (global::System.IntPtr)tmp_in_indices, in_indices.Length, in_data_conv.getCPtr());
        in_data_conv.Dispose();
        if(HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
  public global::HPS.CuttingSectionKit UnsetUserData(global::System.IntPtr in_index) {
    HPS_pinvoke.HPS_CuttingSectionKit_UnsetUserData_0(cptr, in_index);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// The pinned indices go with their count as ulong.
  /// </summary>
  public global::HPS.CuttingSectionKit UnsetUserData(global::System.IntPtr[] in_indices) {
    unsafe
    {
      fixed (global::System.IntPtr *tmp_in_indices = in_indices)
      {
        HPS_pinvoke.HPS_CuttingSectionKit_UnsetUserData_1(cptr, (ulong)(in_indices.Length), (global::System.IntPtr)tmp_in_indices);
        if(HPS_pinvoke.HPSPendingException.Pending)
          throw HPS_pinvoke.HPSPendingException.Get();
      }
    }
    return this;
  }
  public global::HPS.CuttingSectionKit UnsetAllUserData() {
    HPS_pinvoke.HPS_CuttingSectionKit_UnsetAllUserData(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ulong ShowUserDataCount() {
    ulong ret = HPS_pinvoke.HPS_CuttingSectionKit_ShowUserDataCount(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  /// <summary>
  /// Follows the ShowPlanes pattern: the native array pointer is wrapped with ownership, copied out
  /// through ShowArray and disposed.
  /// </summary>
  public bool ShowUserDataIndices(out global::System.IntPtr[] out_indices) {
    bool ret;
    global::System.IntPtr out_indices_internal;
    ret = HPS_pinvoke.HPS_CuttingSectionKit_ShowUserDataIndices(cptr, out out_indices_internal);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    IntPtrArray out_indices_conv = new IntPtrArray(out_indices_internal, true);
    out_indices_conv.ShowArray(out out_indices);
    out_indices_conv.Dispose();
    return ret;
  }
  public bool ShowUserData(global::System.IntPtr in_index, out byte[] out_data) {
    bool ret;
    global::System.IntPtr out_data_internal;
    ret = HPS_pinvoke.HPS_CuttingSectionKit_ShowUserData_0(cptr, in_index, out out_data_internal);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    ByteArray out_data_conv = new ByteArray(out_data_internal, true);
    out_data_conv.ShowArray(out out_data);
    out_data_conv.Dispose();
    return ret;
  }
  /// <summary>
  /// One native call returns two native arrays. Each is converted through its own temporary
  /// wrapper, indices first and then data, and each wrapper is disposed straight after its copy.
  /// </summary>
  public bool ShowUserData(out global::System.IntPtr[] out_indices, out byte[][] out_data) {
    bool ret;
    global::System.IntPtr out_indices_internal;
    global::System.IntPtr out_data_internal;
    ret = HPS_pinvoke.HPS_CuttingSectionKit_ShowUserData_1(cptr, out out_indices_internal, out out_data_internal);
    if(HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    IntPtrArray out_indices_conv = new IntPtrArray(out_indices_internal, true);
    out_indices_conv.ShowArray(out out_indices);
    out_indices_conv.Dispose();
    ByteArrayArray out_data_conv = new ByteArrayArray(out_data_internal, true);
    out_data_conv.ShowArray(out out_data);
    out_data_conv.Dispose();
    return ret;
  }
} // public class CuttingSectionKit
} // namespace HPS
