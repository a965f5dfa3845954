/*
 * Holds an ellipse definition that is not tied to any scene object. It carries an optional
 * priority, the center, major and minor points, and user data stored as byte arrays under IntPtr
 * indices. Setters forward to the native kit and return this for chaining, each Unset clears one
 * field, and each Show reports through its bool and out parameter. Native arrays returned by the
 * user-data queries are wrapped, copied into managed arrays and disposed before returning.
 * Equality asks the native side to compare contents, while hashing reads only ObjectType().
 */
using System.Runtime.InteropServices;

namespace HPS {
public class EllipseKit : Kit {
  internal EllipseKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EllipseKit_delete(cptr);
  }

  ~EllipseKit() {
    Dispose();
  }

  /// <summary>
  /// Same single-release pattern as the key: ownership is dropped before the native delete, so the
  /// finalizer's later call is harmless.
  /// </summary>
  public override void Dispose() {
    lock (this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public EllipseKit() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseKit_EllipseKit_0();
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public EllipseKit(EllipseKit in_kit) : this(global::System.IntPtr.Zero, false) {
    // Copying from null leaves the kit on the zero handle instead of creating an empty native kit.
    if (in_kit == null) return;
    global::System.IntPtr newcptr = HPS_pinvoke.HPS_EllipseKit_EllipseKit_1(EllipseKit.getCPtr(in_kit, false));
    rebind(newcptr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type __ret = HPS_pinvoke.HPS_EllipseKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public void Consume(EllipseKit in_kit) {
    HPS_pinvoke.HPS_EllipseKit_Consume(cptr, EllipseKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Set(EllipseKit in_kit) {
    HPS_pinvoke.HPS_EllipseKit_Set(cptr, EllipseKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Show(out EllipseKit out_kit) {
    out_kit = new EllipseKit();
    HPS_pinvoke.HPS_EllipseKit_Show(cptr, EllipseKit.getCPtr(out_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // Show always hands back a freshly allocated kit. When Type() and ObjectType() disagree, it is
    // swapped for the object HPSInternalTypeCast.castObject produces.
    if (out_kit.Type() != out_kit.ObjectType()) out_kit = (EllipseKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// Null and any object that is not an EllipseKit compare unequal without a native call. Otherwise
  /// the typed overload asks the native library to compare contents.
  /// </summary>
  public override bool Equals(object obj) {
    if(obj == null) return false;
    EllipseKit testObj = obj as EllipseKit;
    if(ReferenceEquals(testObj, null)) return false;
    return Equals(testObj);
  }

  /// <summary>
  /// Identical references, including two nulls, are equal before any native call. A single null
  /// side is unequal, so only two live kits reach a.Equals(b).
  /// </summary>
  public static bool operator ==(EllipseKit a, EllipseKit b) {
    if (ReferenceEquals(a, b)) return true;
    if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
    return a.Equals(b);
  }

  public static bool operator !=(EllipseKit a, EllipseKit b) { return !(a == b); }

  /// <summary>
  /// Spreads the bits of ObjectType().GetHashCode() through xors, shifts and a multiply.
  /// Starting from 0, the first three steps give 61, then 549, then 519, before the multiply by
  /// 668265261. That multiply wraps on overflow in the default unchecked context. Only the object
  /// type feeds the result.
  /// </summary>
  public override int GetHashCode() 
  {
    int val = ObjectType().GetHashCode();
    val = (val ^ 61) ^ (val >> 16);
    val += (val << 3);
    val ^= (val >> 4);
    val *= 668265261;
    val ^= (val >> 15);
    return val;
  }

  public bool Equals(EllipseKit in_kit) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_Equals(cptr, EllipseKit.getCPtr(in_kit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public EllipseKit SetPriority(int in_priority) {
    HPS_pinvoke.HPS_EllipseKit_SetPriority(cptr, in_priority);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKit UnsetPriority() {
    HPS_pinvoke.HPS_EllipseKit_UnsetPriority(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The priority out value is always assigned, and the returned bool comes unchanged from the
  /// native query.
  /// </summary>
  public bool ShowPriority(out int out_priority) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_ShowPriority(cptr, out out_priority);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public EllipseKit SetCenter(Point in_center) {
    HPS_pinvoke.HPS_EllipseKit_SetCenter(cptr, ref in_center);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKit SetMajor(Point in_major) {
    HPS_pinvoke.HPS_EllipseKit_SetMajor(cptr, ref in_major);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKit SetMinor(Point in_minor) {
    HPS_pinvoke.HPS_EllipseKit_SetMinor(cptr, ref in_minor);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKit UnsetCenter() {
    HPS_pinvoke.HPS_EllipseKit_UnsetCenter(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKit UnsetMajor() {
    HPS_pinvoke.HPS_EllipseKit_UnsetMajor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKit UnsetMinor() {
    HPS_pinvoke.HPS_EllipseKit_UnsetMinor(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipseKit UnsetEverything() {
    HPS_pinvoke.HPS_EllipseKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowCenter(out Point out_center) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_ShowCenter(cptr, out out_center);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowMajor(out Point out_major) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_ShowMajor(cptr, out out_major);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowMinor(out Point out_minor) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_ShowMinor(cptr, out out_minor);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  /// <summary>
  /// in_data is pinned only while the native call runs. The byte count comes from in_bytes, not
  /// from the array length. A null or empty array pins to a null pointer.
  /// </summary>
  public unsafe EllipseKit SetUserData(System.IntPtr in_index, ulong in_bytes, byte[] in_data) {
    fixed (byte* in_dataPtr = in_data) {
      HPS_pinvoke.HPS_EllipseKit_SetUserData_0(cptr, in_index, in_bytes, (global::System.IntPtr)in_dataPtr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// The count is in_data.Length. A null array therefore throws NullReferenceException when that
  /// length is read inside the fixed block. An empty array sends a null pointer with count 0.
  /// </summary>
  public unsafe EllipseKit SetUserData(System.IntPtr in_index, byte[] in_data) {
    fixed (byte* in_dataPtr = in_data) {
      HPS_pinvoke.HPS_EllipseKit_SetUserData_1(cptr, in_index, (global::System.IntPtr)in_dataPtr, in_data.Length);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public unsafe EllipseKit SetUserData(System.IntPtr[] in_indices, byte[][] in_data) {
    // The jagged array is converted to a native ByteArrayArray before the indices are pinned and
    // is disposed after the call. Only in_indices.Length is passed as a count.
    ByteArrayArray arr_in_data = new ByteArrayArray(in_data);
    fixed (System.IntPtr* in_indicesPtr = in_indices) {
      HPS_pinvoke.HPS_EllipseKit_SetUserData_2(cptr, (global::System.IntPtr)in_indicesPtr, in_indices.Length, arr_in_data.getCPtr());
      arr_in_data.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public EllipseKit UnsetUserData(System.IntPtr in_index) {
    HPS_pinvoke.HPS_EllipseKit_UnsetUserData_0(cptr, in_index);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public unsafe EllipseKit UnsetUserData(System.IntPtr[] in_indices) {
    fixed (System.IntPtr* in_indicesPtr = in_indices) {
      // Here the count, cast to ulong, comes before the pointer. That is the reverse of the
      // multi-index SetUserData call, so the argument order must follow each native entry point.
      HPS_pinvoke.HPS_EllipseKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (global::System.IntPtr)in_indicesPtr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public EllipseKit UnsetAllUserData() {
    HPS_pinvoke.HPS_EllipseKit_UnsetAllUserData(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The count comes straight from the native kit as a ulong.
  /// </summary>
  public ulong ShowUserDataCount() {
    ulong __ret = HPS_pinvoke.HPS_EllipseKit_ShowUserDataCount(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public bool ShowUserDataIndices(out System.IntPtr[] out_indices) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_ShowUserDataIndices(cptr, out global::System.IntPtr out_indicesPtr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // The returned native pointer is wrapped, copied into out_indices by ShowArray, then disposed.
    // This happens even when the native call returned false.
    IntPtrArray out_indicesRet = new IntPtrArray(out_indicesPtr, true);
    out_indicesRet.ShowArray(out out_indices);
    out_indicesRet.Dispose();
    return __ret;
  }

  public bool ShowUserData(System.IntPtr in_index, out byte[] out_data) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_ShowUserData_0(cptr, in_index, out global::System.IntPtr out_dataPtr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // The same wrap, copy and dispose sequence turns the native byte array into out_data, whatever
    // bool the query returned.
    ByteArray out_dataRet = new ByteArray(out_dataPtr, true);
    out_dataRet.ShowArray(out out_data);
    out_dataRet.Dispose();
    return __ret;
  }

  public bool ShowUserData(out System.IntPtr[] out_indices, out byte[][] out_data) {
    bool __ret = HPS_pinvoke.HPS_EllipseKit_ShowUserData_1(cptr, out global::System.IntPtr out_indicesPtr, out global::System.IntPtr out_dataPtr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // Both native arrays go through the wrap, copy and dispose steps, indices first and then data.
    // Both out arrays are set before returning.
    IntPtrArray out_indicesRet = new IntPtrArray(out_indicesPtr, true);
    out_indicesRet.ShowArray(out out_indices);
    out_indicesRet.Dispose();
    ByteArrayArray out_dataRet = new ByteArrayArray(out_dataPtr, true);
    out_dataRet.ShowArray(out out_data);
    out_dataRet.Dispose();
    return __ret;
  }

}

}
