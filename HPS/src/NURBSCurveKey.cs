/*
 * Wraps a native handle to a NURBS curve that already sits in a scene, and passes every query and
 * edit through an HPS_pinvoke call on the held pointer cptr. After each native call the code
 * checks HPSPendingException, so a native error becomes a managed exception right after the call
 * that raised it. Readers get back native arrays, copy them into fresh managed arrays and then
 * release them. Editors pin the managed input for the length of the call and return the same key,
 * so edits can be chained. Whole definitions move in and out through NURBSCurveKit via Set,
 * Consume and Show.
 */
namespace HPS {
using System;
using System.Runtime.InteropServices;

public class NURBSCurveKey : GeometryKey {
  internal NURBSCurveKey(IntPtr cPtr, bool cMemoryOwn) :
    base(cPtr, cMemoryOwn) { }
  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_NURBSCurveKey_delete(cptr); }

  /// <summary>
  /// The finalizer goes through Dispose, so a key that is never disposed still frees any native
  /// object it owns.
  /// </summary>
  ~NURBSCurveKey(){ Dispose(); }

  /// <summary>
  /// Runs under a lock on the instance, so a finalizer and an explicit call cannot both delete the
  /// native object. The ownership flag is cleared before deleteCptr runs and the handle is zeroed
  /// afterward, so every later call skips straight to SuppressFinalize and base.Dispose.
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
  /// Starts as a wrapper with a zero handle and no ownership. It then asks the native side for a
  /// new key and rebinds to it with ownership true, so Dispose will later delete it.
  /// </summary>
  public NURBSCurveKey() :
    this(IntPtr.Zero, false) {
    IntPtr retVal = HPS_pinvoke.HPS_NURBSCurveKey_NURBSCurveKey_0();
    rebind(retVal, true);
    if (HPS_pinvoke.HPSPendingException.Pending) 
      throw HPS_pinvoke.HPSPendingException.Get(); }
  public NURBSCurveKey(Key in_that) :
    this(IntPtr.Zero, false) {
    // A null source leaves this wrapper holding a zero handle with no native object behind it.
    if (in_that == null)
      return;
    IntPtr retVal = HPS_pinvoke.HPS_NURBSCurveKey_NURBSCurveKey_1(Key.getCPtr(in_that, false));
    rebind(retVal, true);
    if (HPS_pinvoke.HPSPendingException.Pending) 
      throw HPS_pinvoke.HPSPendingException.Get(); }
  /// <summary>
  /// Same pattern as the Key overload, but the native copy is made from another curve key.
  /// </summary>
  public NURBSCurveKey(HPS.NURBSCurveKey in_that) :
    this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    IntPtr retVal = HPS_pinvoke.HPS_NURBSCurveKey_NURBSCurveKey_2(HPS.NURBSCurveKey.getCPtr(in_that, false));
    rebind(retVal, true);
    if (HPS_pinvoke.HPSPendingException.Pending) 
      throw HPS_pinvoke.HPSPendingException.Get(); }

  public override Type ObjectType() {
    Type out_type = HPS_pinvoke.HPS_NURBSCurveKey_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) 
      throw HPS_pinvoke.HPSPendingException.Get();
    return out_type; }

  public void Consume(NURBSCurveKit in_kit) {
    HPS_pinvoke.HPS_NURBSCurveKey_Consume(cptr, NURBSCurveKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); }
  public void Set(NURBSCurveKit in_kit) {
    HPS_pinvoke.HPS_NURBSCurveKey_Set(cptr, NURBSCurveKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); }

  /// <summary>
  /// A fresh kit is created first because its pointer is what the native call is given to write
  /// into.
  /// </summary>
  public void Show(out NURBSCurveKit out_kit) {
    out_kit = new NURBSCurveKit();
    HPS_pinvoke.HPS_NURBSCurveKey_Show(cptr, HPS.NURBSCurveKit.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // When the kit's Type() and ObjectType() disagree, out_kit is replaced by what castObject
    // returns, cast back to NURBSCurveKit.
    if (out_kit.Type() != out_kit.ObjectType())
      out_kit = (HPS.NURBSCurveKit)HPS.hps.HPSInternalTypeCast.castObject(out_kit); }

  public ulong GetPointCount() {
    ulong retVal = HPS_pinvoke.HPS_NURBSCurveKey_GetPointCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  public NURBSCurveKey SetParameters(float in_start, float in_end) {
    HPS_pinvoke.HPS_NURBSCurveKey_SetParameters(cptr, in_start, in_end);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return this; }

  public bool ShowDegree(out ulong out_degree) {
    bool retVal = HPS_pinvoke.HPS_NURBSCurveKey_ShowDegree(cptr, out out_degree);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// The native side hands back a pointer to an array of its own. The bool is returned exactly as
  /// the native call gave it.
  /// </summary>
  public bool ShowPoints(out Point[] out_points) {
    bool retVal;
    IntPtr swig_out_pointPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKey_ShowPoints(cptr, out swig_out_pointPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    // The wrapper is built with ownership true, so Dispose releases the native buffer once
    // ShowArray has copied it into out_points. The managed array stays valid after that.
    PointArray out_pointArray = new PointArray(swig_out_pointPtr, true);
    out_pointArray.ShowArray(out out_points);
    out_pointArray.Dispose();
    return retVal; }

  public bool ShowPointsByRange(ulong in_start_index, ulong in_count, out Point[] out_points) {
    bool retVal;
    IntPtr swig_out_pointPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKey_ShowPointsByRange(cptr, in_start_index, in_count, out swig_out_pointPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    PointArray out_pointArray = new PointArray(swig_out_pointPtr, true);
    out_pointArray.ShowArray(out out_points);
    out_pointArray.Dispose();
    return retVal; }

  public bool ShowPointsByList(ulong[] in_indices, out Point[] out_points) {
    bool retVal;
    IntPtr swig_out_pointPtr;
    unsafe {
    // fixed pins the index array only while the native call runs. A null array fails when Length
    // is read, with a NullReferenceException, before any native work.
    fixed (ulong* swig_in_indicesPtr = in_indices) {
    retVal = HPS_pinvoke.HPS_NURBSCurveKey_ShowPointsByList(cptr, (ulong)in_indices.Length, (IntPtr)swig_in_indicesPtr, out swig_out_pointPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    PointArray out_pointArray = new PointArray(swig_out_pointPtr, true);
    out_pointArray.ShowArray(out out_points);
    out_pointArray.Dispose();
    return retVal; }

  public bool ShowWeights(out float[] out_weights) {
    bool retVal;
    IntPtr swig_out_weightsPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKey_ShowWeights(cptr, out swig_out_weightsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    FloatArray out_weightsArray = new FloatArray(swig_out_weightsPtr, true);
    out_weightsArray.ShowArray(out out_weights);
    out_weightsArray.Dispose();
    return retVal; }

  public bool ShowKnots(out float[] out_knots) {
    bool retVal;
    IntPtr swig_out_knotsPtr;
    retVal = HPS_pinvoke.HPS_NURBSCurveKey_ShowKnots(cptr, out swig_out_knotsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    FloatArray out_knotsArray = new FloatArray(swig_out_knotsPtr, true);
    out_knotsArray.ShowArray(out out_knots);
    out_knotsArray.Dispose();
    return retVal; }

  public bool ShowParameters(out float out_start, out float out_end) {
    bool retVal = HPS_pinvoke.HPS_NURBSCurveKey_ShowParameters(cptr, out out_start, out out_end);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return retVal; }

  /// <summary>
  /// The offset and the array length travel together: with in_offset 3 and two points, the native
  /// side receives offset 3 and count 2. The key is returned for chaining.
  /// </summary>
  public NURBSCurveKey EditPointsByReplacement(ulong in_offset, Point[] in_points) {
    unsafe {
    fixed (Point* swig_in_pointsPtr = in_points) {
    HPS_pinvoke.HPS_NURBSCurveKey_EditPointsByReplacement(cptr, in_offset, (ulong)in_points.Length, (IntPtr)swig_in_pointsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// Same pinning and count rule as the point replacement, applied to the weight list.
  /// </summary>
  public NURBSCurveKey EditWeightsByReplacement(ulong in_offset, float[] in_weights) {
    unsafe {
    fixed (float* swig_in_weightsPtr = in_weights) {
    HPS_pinvoke.HPS_NURBSCurveKey_EditWeightsByReplacement(cptr, in_offset, (ulong)in_weights.Length, (IntPtr)swig_in_weightsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

  /// <summary>
  /// Same pinning and count rule, applied to the knot list.
  /// </summary>
  public NURBSCurveKey EditKnotsByReplacement(ulong in_offset, float[] in_knots) {
    unsafe {
    fixed (float* swig_in_knotsPtr = in_knots) {
    HPS_pinvoke.HPS_NURBSCurveKey_EditKnotsByReplacement(cptr, in_offset, (ulong)in_knots.Length, (IntPtr)swig_in_knotsPtr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get(); } }
    return this; }

}
}
