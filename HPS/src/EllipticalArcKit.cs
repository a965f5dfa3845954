/*
 * Holds an elliptical arc definition (center, major and minor points, start, end, priority and
 * indexed user data) in native memory, apart from any scene key. Setters and Unset methods return
 * this so edits chain, and the Show methods report through a bool whether a value is set, with the
 * value in the out parameter. User-data calls pin managed arrays or marshal them through temporary
 * ByteArray, ByteArrayArray and IntPtrArray wrappers, which are disposed once their data has been
 * converted. Equality is decided on the native side, and every call re-raises any pending native
 * exception.
 */
namespace HPS {
using HPS;
using HPS.hps;

public class EllipticalArcKit : Kit {
  /// <summary>
  /// Adopts a native pointer; cMemoryOwn decides whether Dispose frees it.
  /// </summary>
  internal EllipticalArcKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EllipticalArcKit_delete(cptr);
  }
  
  ~EllipticalArcKit() {
    Dispose();
  }
  
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != global::System.IntPtr.Zero) {
        if(cMemOwn) {
          // Ownership is dropped before the delete, so a repeated Dispose or the finalizer cannot
          // free the native kit twice.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  /// <summary>
  /// Starts as an empty, non-owning wrapper and then rebinds to a new native kit that it owns.
  /// </summary>
  public EllipticalArcKit() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcKit_EllipticalArcKit_0();
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Copy constructor; a null source yields a wrapper with a zero handle rather than an exception.
  /// </summary>
  public EllipticalArcKit(EllipticalArcKit in_kit) : this(global::System.IntPtr.Zero, false) {
    if(in_kit == null) return;
    global::System.IntPtr cptr_tmp = HPS_pinvoke.HPS_EllipticalArcKit_EllipticalArcKit_1(EllipticalArcKit.getCPtr(in_kit));
    rebind(cptr_tmp, true);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type tmp = HPS_pinvoke.HPS_EllipticalArcKit_ObjectType(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public void Consume(EllipticalArcKit in_kit) {
    HPS_pinvoke.HPS_EllipticalArcKit_Consume(cptr, EllipticalArcKit.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Set(EllipticalArcKit in_kit) {
    HPS_pinvoke.HPS_EllipticalArcKit_Set(cptr, EllipticalArcKit.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Fills a new kit through the native Show, then recasts it if its runtime type and ObjectType()
  /// differ.
  /// </summary>
  public void Show(out EllipticalArcKit out_kit) {
    out_kit = new EllipticalArcKit();
    HPS_pinvoke.HPS_EllipticalArcKit_Show(cptr, EllipticalArcKit.getCPtr(out_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if(out_kit.Type() != out_kit.ObjectType())
      out_kit = (EllipticalArcKit)HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_Empty(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// Rejects null and non-kit objects here, then hands off to the typed Equals, which compares on
  /// the native side.
  /// </summary>
  public override bool Equals(global::System.Object obj) {
    if(obj == null)
      return false;
    EllipticalArcKit casted_obj = obj as EllipticalArcKit;
    if(casted_obj == null)
      return false;
    return Equals(casted_obj);
  }
  /// <summary>
  /// Reference equality is checked first, so two nulls or the same instance compare equal without a
  /// native call.
  /// </summary>
  public static bool operator==(EllipticalArcKit a, EllipticalArcKit b) {
    if(object.ReferenceEquals(a, b))
      return true;
    // The casts to object keep these null checks from recursing into this operator.
    if(((object)a == null) || ((object)b == null))
      return false;
    return a.Equals(b);
  }
  public static bool operator!=(EllipticalArcKit a, EllipticalArcKit b) {
    return !(a == b);
  }
  /// <summary>
  /// Mixes the hash of ObjectType() with shifts, XORs and a multiply. Tracing a hash of 0:
  /// 0^61^0 gives 61, 61+(61&lt;&lt;3) gives 549, 549^(549&gt;&gt;4) gives 519, and 519 is then
  /// multiplied by 0x27d4eb2d, wrapping in the default unchecked context.
  /// </summary>
  public override int GetHashCode() {
    int hash = ObjectType().GetHashCode();
    hash = hash ^ 61 ^ (hash >> 16);
    hash += hash << 3;
    hash = hash ^ (hash >> 4);
    // The multiply spreads low bits into the high bits, and the final XOR with hash>>15 folds them
    // back down.
    hash *= 0x27d4eb2d;
    hash = hash ^ (hash >> 15);
    return hash;
  }
  /// <summary>
  /// Native comparison of the two kits' contents; the result does not depend on whether they are
  /// the same managed instance.
  /// </summary>
  public bool Equals(EllipticalArcKit in_kit) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_Equals(cptr, EllipticalArcKit.getCPtr(in_kit));
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// Returns this so calls chain, e.g. kit.SetPriority(2).SetStart(0f).SetEnd(1f).
  /// </summary>
  public EllipticalArcKit SetPriority(int in_priority) {
    HPS_pinvoke.HPS_EllipticalArcKit_SetPriority(cptr, in_priority);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit UnsetPriority() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetPriority(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// False means no priority is set; out_priority is filled by the native call.
  /// </summary>
  public bool ShowPriority(out int out_priority) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowPriority(cptr, out out_priority);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public EllipticalArcKit SetCenter(Point in_center) {
    HPS_pinvoke.HPS_EllipticalArcKit_SetCenter(cptr, ref in_center);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit SetMajor(Point in_major) {
    HPS_pinvoke.HPS_EllipticalArcKit_SetMajor(cptr, ref in_major);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit SetMinor(Point in_minor) {
    HPS_pinvoke.HPS_EllipticalArcKit_SetMinor(cptr, ref in_minor);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit SetStart(float in_start) {
    HPS_pinvoke.HPS_EllipticalArcKit_SetStart(cptr, in_start);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit SetEnd(float in_end) {
    HPS_pinvoke.HPS_EllipticalArcKit_SetEnd(cptr, in_end);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit UnsetCenter() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetCenter(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit UnsetMajor() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetMajor(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit UnsetMinor() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetMinor(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit UnsetStart() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetStart(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public EllipticalArcKit UnsetEnd() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetEnd(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears every field in one native call, user data included if the native side treats it as a
  /// field, and returns this for chaining.
  /// </summary>
  public EllipticalArcKit UnsetEverything() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetEverything(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public bool ShowCenter(out Point out_center) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowCenter(cptr, out out_center);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowMajor(out Point out_major) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowMajor(cptr, out out_major);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowMinor(out Point out_minor) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowMinor(cptr, out out_minor);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowStart(out float out_start) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowStart(cptr, out out_start);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  public bool ShowEnd(out float out_end) {
    bool tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowEnd(cptr, out out_end);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// in_bytes is forwarded as given and is not checked against in_data.Length, so the caller must
  /// keep it within the array.
  /// </summary>
  public unsafe EllipticalArcKit SetUserData(global::System.IntPtr in_index, ulong in_bytes, byte[] in_data) {
    // fixed pins the array so the GC cannot move it while native code holds the pointer; the
    // pointer is valid only inside this block.
    fixed(byte* in_data_ptr = in_data) {
      HPS_pinvoke.HPS_EllipticalArcKit_SetUserData_0(cptr, in_index, in_bytes, (global::System.IntPtr)in_data_ptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Byte count comes from in_data.Length. A null in_data pins as a null pointer and then throws at
  /// in_data.Length.
  /// </summary>
  public unsafe EllipticalArcKit SetUserData(global::System.IntPtr in_index, byte[] in_data) {
    fixed(byte* in_data_ptr = in_data) {
      HPS_pinvoke.HPS_EllipticalArcKit_SetUserData_1(cptr, in_index, (global::System.IntPtr)in_data_ptr, (int)in_data.Length);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  /// <summary>
  /// Sets several entries at once; in_indices and in_data are meant to pair up by position.
  /// </summary>
  public unsafe EllipticalArcKit SetUserData(global::System.IntPtr[] in_indices, byte[][] in_data) {
    // The jagged array is marshalled into a native ByteArrayArray, since a byte[][] cannot be
    // pinned as one block.
    ByteArrayArray vec_tmp_in_data = new ByteArrayArray(in_data);
    fixed(global::System.IntPtr* in_indices_ptr = in_indices) {
      // The entry count comes from in_indices.Length alone; in_data's length is not compared with
      // it.
      HPS_pinvoke.HPS_EllipticalArcKit_SetUserData_2(cptr, (global::System.IntPtr)in_indices_ptr, in_indices.Length, vec_tmp_in_data.getCPtr());
      // Releases the temporary native copy once the native call has returned.
      vec_tmp_in_data.Dispose();
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public EllipticalArcKit UnsetUserData(global::System.IntPtr in_index) {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetUserData_0(cptr, in_index);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public unsafe EllipticalArcKit UnsetUserData(global::System.IntPtr[] in_indices) {
    fixed(global::System.IntPtr* in_indices_ptr = in_indices) {
      // The count is widened to ulong to match the native signature.
      HPS_pinvoke.HPS_EllipticalArcKit_UnsetUserData_1(cptr, (ulong)in_indices.Length, (global::System.IntPtr)in_indices_ptr);
      if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }

  public EllipticalArcKit UnsetAllUserData() {
    HPS_pinvoke.HPS_EllipticalArcKit_UnsetAllUserData(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ulong ShowUserDataCount() {
    ulong tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowUserDataCount(cptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return tmp;
  }

  /// <summary>
  /// The native call returns a pointer to a native array; the IntPtrArray wrapper owns it and frees
  /// it in Dispose.
  /// </summary>
  public bool ShowUserDataIndices(out global::System.IntPtr[] out_indices) {
    bool tmp;
    global::System.IntPtr out_indices_ptr;
    tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowUserDataIndices(cptr, out out_indices_ptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    IntPtrArray vec_tmp_out_indices = new IntPtrArray(out_indices_ptr, true);
    // Converts the native array into the managed out array before the wrapper is disposed on the
    // next line.
    vec_tmp_out_indices.ShowArray(out out_indices);
    vec_tmp_out_indices.Dispose();
    return tmp;
  }

  /// <summary>
  /// The native side hands back an owned ByteArray, which is turned into out_data and then
  /// disposed.
  /// </summary>
  public bool ShowUserData(global::System.IntPtr in_index, out byte[] out_data) {
    bool tmp;
    global::System.IntPtr out_data_ptr;
    tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowUserData_0(cptr, in_index, out out_data_ptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    ByteArray vec_tmp_out_data = new ByteArray(out_data_ptr, true);
    vec_tmp_out_data.ShowArray(out out_data);
    vec_tmp_out_data.Dispose();
    return tmp;
  }

  /// <summary>
  /// Two owned native arrays come back, indices and data; each is converted to its managed form and
  /// disposed in turn.
  /// </summary>
  public bool ShowUserData(out global::System.IntPtr[] out_indices, out byte[][] out_data) {
    bool tmp;
    global::System.IntPtr out_indices_ptr, out_data_ptr;
    tmp = HPS_pinvoke.HPS_EllipticalArcKit_ShowUserData_1(cptr, out out_indices_ptr, out out_data_ptr);
    if(HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    IntPtrArray vec_tmp_out_indices = new IntPtrArray(out_indices_ptr, true);
    vec_tmp_out_indices.ShowArray(out out_indices);
    vec_tmp_out_indices.Dispose();
    ByteArrayArray vec_tmp_out_data = new ByteArrayArray(out_data_ptr, true);
    vec_tmp_out_data.ShowArray(out out_data);
    vec_tmp_out_data.Dispose();
    return tmp;
  }

}

}
