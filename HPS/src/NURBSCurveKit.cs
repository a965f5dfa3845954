/*
 * Holds a complete NURBS curve definition in a native object: degree, control points, weights,
 * knots, parameter range, priority and indexed user data. Every member forwards to an HPS_pinvoke
 * call on cptr and then rethrows any pending native exception. Setters, unsetters and Edit methods
 * each return the kit itself, so a definition can be built as one chain. Show methods return the
 * native bool and copy native arrays into new managed arrays, releasing the native copies at once.
 * Equality is decided by the native Equals, while the hash comes from ObjectType().
 * Construction, rebinding with ownership and Dispose follow the same lifecycle as the curve key.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class NURBSCurveKit : Kit {
  internal NURBSCurveKit(IntPtr cPtr, bool cMemoryOwn) :
    base(cPtr, cMemoryOwn) { }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_NURBSCurveKit_delete(cptr); }

  /// <summary>
  /// The finalizer delegates to Dispose, so an undisposed kit still deletes a native object it
  /// owns.
  /// </summary>
  ~NURBSCurveKit(){ Dispose(); }

  /// <summary>
  /// The lock, the cleared ownership flag and the zeroed handle make sure repeated or concurrent
  /// calls delete the native kit at most once.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose(); } }

  /// <summary>
  /// Begins with an empty, non-owning wrapper, then rebinds with ownership to a newly created
  /// native kit.
  /// </summary>
  public NURBSCurveKit() :
    this(IntPtr.Zero, false) {
    IntPtr retVal = HPS_pinvoke.HPS_NURBSCurveKit_NURBSCurveKit_0();
    rebind(retVal, true);
    if (HPS_pinvoke.HPSPendingException.Pending) 
      throw HPS_pinvoke.HPSPendingException.Get(); }
  /// <summary>
  /// Builds a new native kit from in_kit's native object. A null in_kit leaves this kit with a zero
  /// handle.
  /// </summary>
  public NURBSCurveKit(NURBSCurveKit in_kit) :
    this(IntPtr.Zero, false) {
    if (in_kit == null)
      return;
    IntPtr retVal = HPS_pinvoke.HPS_NURBSCurveKit_NURBSCurveKit_1(NURBSCurveKit.getCPtr(in_kit, false));
    rebind(retVal, true);
    if (HPS_pinvoke.HPSPendingException.Pending) 
      throw HPS_pinvoke.HPSPendingException.Get(); }

  public override Type ObjectType() {
    Type out_type = HPS_pinvoke.HPS_NURBSCurveKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) 
      throw HPS_pinvoke.HPSPendingException.Get();
    return out_type; }

  public void Consume(NURBSCurveKit in_kit) {
    HPS_pinvoke.HPS_NURBSCurveKit_Consume(cptr, NURBSCurveKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); }
  public void Set(NURBSCurveKit in_kit) {
    HPS_pinvoke.HPS_NURBSCurveKit_Set(cptr, NURBSCurveKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); }

  /// <summary>
  /// The new kit's pointer is passed so the native call can write the definition into it.
  /// </summary>
  public void Show(out NURBSCurveKit out_kit) {
    out_kit = new NURBSCurveKit();
    HPS_pinvoke.HPS_NURBSCurveKit_Show(cptr, HPS.NURBSCurveKit.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // A mismatch between Type() and ObjectType() swaps out_kit for the object returned by
    // castObject.
    if (out_kit.Type() != out_kit.ObjectType())
      out_kit = (HPS.NURBSCurveKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit); }

  /// <summary>
  /// The answer comes from the native kit on every call; nothing is cached on the managed side.
  /// </summary>
  public override bool Empty() {
    bool retVal = HPS_pinvoke.HPS_NURBSCurveKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// Null and non-kit objects are unequal. Otherwise the call resolves to the more specific
  /// Equals(NURBSCurveKit) overload, so it does not recurse back into this method.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    NURBSCurveKit swig_that = obj as NURBSCurveKit;
    if (swig_that == null)
      return false;
    return Equals(swig_that); }
    /// <summary>
    /// ReferenceEquals is checked first, so two nulls or the same instance are equal without
    /// touching native code. If exactly one side is null the result is false; only after that is
    /// the native comparison used.
    /// </summary>
    public static bool operator ==(HPS.NURBSCurveKit a, HPS.NURBSCurveKit b) {
      if (ReferenceEquals(a, b))
        return true;
      if (ReferenceEquals(a, null) || ReferenceEquals(b, null))
        return false;
      return a.Equals(b); }
    public static bool operator !=(HPS.NURBSCurveKit a, HPS.NURBSCurveKit b) {
      return !(a == b); }

  /// <summary>
  /// Scrambles the hash of ObjectType() with shifts, XORs and a multiply. For a starting value of
  /// 16: 16 ^ 61 is 45 and 16 &gt;&gt; 16 is 0, giving 45. Then 45 + (45 &lt;&lt; 3) is 405, and
  /// 405 ^ (405 &gt;&gt; 4) is 405 ^ 25, which is 396. Next 396 is multiplied by the constant,
  /// wrapping on overflow under C#'s default unchecked arithmetic, and finally XORed with itself
  /// shifted right by 15.
  /// </summary>
  public override int GetHashCode() {
    int ret = ObjectType().GetHashCode();
    ret = (ret ^ 61) ^ (ret >> 16);
    ret += ret <<  3;
    ret ^= ret >> 4;
    ret *= 0x27d4eb2d;
    ret ^= ret >> 15;
    return ret; }
  /// <summary>
  /// Both kits' native objects are compared on the native side; the managed references play no
  /// part.
  /// </summary>
  public bool Equals(NURBSCurveKit in_kit) {
    bool retVal = HPS_pinvoke.HPS_NURBSCurveKit_Equals(cptr, NURBSCurveKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  public ulong GetPointCount() {
    ulong retVal = HPS_pinvoke.HPS_NURBSCurveKit_GetPointCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// Priority is a plain int. UnsetPriority clears it natively, and ShowPriority returns the native
  /// bool alongside the value.
  /// </summary>
  public NURBSCurveKit SetPriority(int in_priority) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetPriority(cptr, in_priority);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit UnsetPriority() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetPriority(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public bool ShowPriority(out int out_priority) {
    bool retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowPriority(cptr, out out_priority);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// The degree is a ulong. ShowDegree reads it back through the same kind of native bool-and-out
  /// call.
  /// </summary>
  public NURBSCurveKit SetDegree(ulong in_degree) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetDegree(cptr, in_degree);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  /// <summary>
  /// Pins in_points and passes its Length as the count, so the native side reads exactly that many
  /// points. An empty array sends count 0.
  /// </summary>
  public NURBSCurveKit SetPoints(Point[] in_points) {
    unsafe {
    fixed (Point* swig_in_pointsPtr = in_points) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetPoints(cptr, (ulong)in_points.Length, (IntPtr)swig_in_pointsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// Weights follow the same pin-and-count rule as points, against their own native list.
  /// </summary>
  public NURBSCurveKit SetWeights(float[] in_weights) {
    unsafe {
    fixed (float* swig_in_weightsPtr = in_weights) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetWeights(cptr, (ulong)in_weights.Length, (IntPtr)swig_in_weightsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// Knots follow the same pin-and-count rule, again as a separate native list.
  /// </summary>
  public NURBSCurveKit SetKnots(float[] in_knots) {
    unsafe {
    fixed (float* swig_in_knotsPtr = in_knots) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetKnots(cptr, (ulong)in_knots.Length, (IntPtr)swig_in_knotsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  public NURBSCurveKit SetParameters(float in_start, float in_end) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetParameters(cptr, in_start, in_end);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  /// <summary>
  /// Each Unset method forwards to its native counterpart and returns the kit, so clears can be
  /// chained with sets in one expression.
  /// </summary>
  public NURBSCurveKit UnsetDegree() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetDegree(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit UnsetPoints() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetPoints(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit UnsetWeights() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetWeights(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit UnsetKnots() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetKnots(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit UnsetParameters() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetParameters(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit UnsetEverything() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public bool ShowDegree(out ulong out_degree) {
    bool retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowDegree(cptr, out out_degree);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// The native array pointer is handed to a PointArray with ownership true. That wrapper is
  /// disposed right after ShowArray copies the data out.
  /// </summary>
  public bool ShowPoints(out Point[] out_points) {
    bool retVal;
    IntPtr swig_out_pointPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowPoints(cptr, out swig_out_pointPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    PointArray out_pointArray = new PointArray(swig_out_pointPtr, true);
    out_pointArray.ShowArray(out out_points);
    out_pointArray.Dispose();
    return retVal; }

  /// <summary>
  /// in_start_index and in_count are passed through unchanged; no bounds check is done on the
  /// managed side.
  /// </summary>
  public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
    bool retVal;
    IntPtr swig_out_pointPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowPointsByRange(cptr, in_start_index, in_count, out swig_out_pointPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    PointArray out_pointArray = new PointArray(swig_out_pointPtr, true);
    out_pointArray.ShowArray(out out_points);
    out_pointArray.Dispose();
    return retVal; }

  /// <summary>
  /// The index array is pinned only for the native call. Its Length becomes the requested count, so
  /// duplicates in in_indices are all sent across.
  /// </summary>
  public bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
    bool retVal;
    IntPtr swig_out_pointPtr;
    unsafe {
    fixed (ulong* swig_in_indicesPtr = in_indices) {
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowPointsByList(cptr, (ulong)in_indices.Length, (IntPtr)swig_in_indicesPtr, out swig_out_pointPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    PointArray out_pointArray = new PointArray(swig_out_pointPtr, true);
    out_pointArray.ShowArray(out out_points);
    out_pointArray.Dispose();
    return retVal; }

  /// <summary>
  /// Weights come back as a FloatArray that owns the native buffer until it is disposed after the
  /// copy.
  /// </summary>
  public bool ShowWeights(out float[] out_weights) {
    bool retVal;
    IntPtr swig_out_weightsPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowWeights(cptr, out swig_out_weightsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    FloatArray out_weightsArray = new FloatArray(swig_out_weightsPtr, true);
    out_weightsArray.ShowArray(out out_weights);
    out_weightsArray.Dispose();
    return retVal; }

  public bool ShowKnots(out float[] out_knots) {
    bool retVal;
    IntPtr swig_out_knotsPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowKnots(cptr, out swig_out_knotsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    FloatArray out_knotsArray = new FloatArray(swig_out_knotsPtr, true);
    out_knotsArray.ShowArray(out out_knots);
    out_knotsArray.Dispose();
    return retVal; }

  public bool ShowParameters(out float out_start, out float out_end) {
    bool retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowParameters(cptr, out out_start, out out_end);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// Insertion and replacement take the count from the array length. Deletion instead takes an
  /// explicit in_count and no data.
  /// </summary>
  public NURBSCurveKit EditPointsByInsertion(ulong in_offset, Point[] in_points) {
    unsafe {
    fixed (Point* swig_in_pointsPtr = in_points) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditPointsByInsertion(cptr, in_offset, (ulong)in_points.Length, (IntPtr)swig_in_pointsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  public NURBSCurveKit EditPointsByDeletion(ulong in_offset, ulong in_count) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditPointsByDeletion(cptr, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit EditPointsByReplacement(ulong in_offset, Point[] in_points) {
    unsafe {
    fixed (Point* swig_in_pointsPtr = in_points) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditPointsByReplacement(cptr, in_offset, (ulong)in_points.Length, (IntPtr)swig_in_pointsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// Weights use the same three edit forms as points, each addressed by in_offset into the weight
  /// list.
  /// </summary>
  public NURBSCurveKit EditWeightsByInsertion(ulong in_offset, float[] in_weights) {
    unsafe {
    fixed (float* swig_in_weightsPtr = in_weights) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditWeightsByInsertion(cptr, in_offset, (ulong)in_weights.Length, (IntPtr)swig_in_weightsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  public NURBSCurveKit EditWeightsByDeletion(ulong in_offset, ulong in_count) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditWeightsByDeletion(cptr, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit EditWeightsByReplacement(ulong in_offset, float[] in_weights) {
    unsafe {
    fixed (float* swig_in_weightsPtr = in_weights) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditWeightsByReplacement(cptr, in_offset, (ulong)in_weights.Length, (IntPtr)swig_in_weightsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// Knots use the same three edit forms, addressed by in_offset into the knot list.
  /// </summary>
  public NURBSCurveKit EditKnotsByInsertion(ulong in_offset, float[] in_knots) {
    unsafe {
    fixed (float* swig_in_knotsPtr = in_knots) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditKnotsByInsertion(cptr, in_offset, (ulong)in_knots.Length, (IntPtr)swig_in_knotsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  public NURBSCurveKit EditKnotsByDeletion(ulong in_offset, ulong in_count) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditKnotsByDeletion(cptr, in_offset, in_count);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public NURBSCurveKit EditKnotsByReplacement(ulong in_offset, float[] in_knots) {
    unsafe {
    fixed (float* swig_in_knotsPtr = in_knots) {
    HPS_pinvoke.HPS_NURBSCurveKit_EditKnotsByReplacement(cptr, in_offset, (ulong)in_knots.Length, (IntPtr)swig_in_knotsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// in_bytes is passed separately from in_data, so the count the native side receives need not
  /// match the array's length.
  /// </summary>
  public NURBSCurveKit SetUserData(IntPtr in_index, ulong in_bytes, byte[] in_data) {
    unsafe {
    fixed (byte* swig_in_dataPtr = in_data) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetUserData_0(cptr, in_index, in_bytes, (IntPtr)swig_in_dataPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// This overload takes the byte count from in_data.Length and passes it as an int, not as a
  /// ulong.
  /// </summary>
  public NURBSCurveKit SetUserData(IntPtr in_index, byte[] in_data) {
    unsafe {
    fixed (byte* swig_in_dataPtr = in_data) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetUserData_1(cptr, in_index, (IntPtr)swig_in_dataPtr, in_data.Length);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// The jagged array is first copied into a native ByteArrayArray and the index array is pinned.
  /// Both go across with the index count as an int, and the temporary native copy is disposed once
  /// the call returns.
  /// </summary>
  public NURBSCurveKit SetUserData(IntPtr[] in_indices, byte[][] in_data) {
    ByteArrayArray swig_in_dataPtr = new ByteArrayArray(in_data);
    unsafe {
    fixed (IntPtr* swig_in_indicesPtr = in_indices) {
    HPS_pinvoke.HPS_NURBSCurveKit_SetUserData_2(cptr, (IntPtr)swig_in_indicesPtr, in_indices.Length, swig_in_dataPtr.getCPtr());
    swig_in_dataPtr.Dispose();
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  public NURBSCurveKit UnsetUserData(IntPtr in_index) {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetUserData_0(cptr, in_index);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  /// <summary>
  /// The index count is passed as a ulong, so an empty array sends count 0.
  /// </summary>
  public NURBSCurveKit UnsetUserData(IntPtr[] in_indices) {
    unsafe {
    fixed (IntPtr* swig_in_indicesPtr = in_indices) {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (IntPtr)swig_in_indicesPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  public NURBSCurveKit UnsetAllUserData() {
    HPS_pinvoke.HPS_NURBSCurveKit_UnsetAllUserData(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public ulong ShowUserDataCount() {
    ulong retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowUserDataCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// Indices come back in a native IntPtrArray, which is copied into out_indices and then released.
  /// </summary>
  public bool ShowUserDataIndices(out IntPtr[] out_indices) {
    bool retVal;
    IntPtr swig_out_indicesPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowUserDataIndices(cptr, out swig_out_indicesPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    IntPtrArray out_indicesArray = new IntPtrArray(swig_out_indicesPtr, true);
    out_indicesArray.ShowArray(out out_indices);
    out_indicesArray.Dispose();
    return retVal; }

  /// <summary>
  /// The data for one index arrives as a native ByteArray, which is copied into out_data and
  /// disposed.
  /// </summary>
  public bool ShowUserData(IntPtr in_index, out byte[] out_data) {
    bool retVal;
    IntPtr swig_out_dataPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowUserData_0(cptr, in_index, out swig_out_dataPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    ByteArray out_dataArray = new ByteArray(swig_out_dataPtr, true);
    out_dataArray.ShowArray(out out_data);
    out_dataArray.Dispose();
    return retVal; }

  /// <summary>
  /// One native call fills both outputs. Each native array is wrapped, copied and released in turn,
  /// indices first and then the nested byte arrays.
  /// </summary>
  public bool ShowUserData(out IntPtr[] out_indices, out byte[][] out_data) {
    bool retVal;
    IntPtr swig_out_indicesPtr;
    IntPtr swig_out_dataPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKit_ShowUserData_1(cptr, out swig_out_indicesPtr, out swig_out_dataPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    IntPtrArray out_indicesArray = new IntPtrArray(swig_out_indicesPtr, true);
    out_indicesArray.ShowArray(out out_indices);
    out_indicesArray.Dispose();
    ByteArrayArray out_dataArray = new ByteArrayArray(swig_out_dataPtr, true);
    out_dataArray.ShowArray(out out_data);
    out_dataArray.Dispose();
    return retVal; }
}
}
