/*
 * Wraps a native shader-uniform record holding a name, a type string, a precision and a row-major
 * flag. Each property reads or writes the native record directly, so the wrapper keeps no managed
 * copy of these fields. Constructors create an owned native record through rebind, and Dispose or
 * the finalizer deletes it at most once. Equality is compared natively, while the hash code comes
 * from the native pointer.
 */
namespace HPS
{
using System;
using System.Runtime.InteropServices;

using HPS.hps;


/// <summary>
/// This class stores the layout of a shader uniform.
/// </summary>
public class ShaderUniform : IDisposable
{
  /// <summary>
  /// HandleRef ties the native pointer to this wrapper so the wrapper is not collected while a
  /// native call is using it.
  /// </summary>
  protected HandleRef cptr;

  /// <summary>
  /// True only while this wrapper must delete the native record; getCPtr with takeCMemoryOwn clears
  /// it.
  /// </summary>
  protected bool cMemOwn;


  /// <summary>
  /// The name of the shader uniform.
  /// </summary>
  public string name {
    get {
      IntPtr __tmp_tmp_field;
      // The native getter hands back a string pointer; the owning InternalString turns it into a
      // managed string and is disposed before the pending-error check.
      HPS_pinvoke.HPS_ShaderUniform_name_get(cptr, out __tmp_tmp_field);
      InternalString __tmp_field = new InternalString(__tmp_tmp_field, true);
      string __ret = __tmp_field.ToString();
      __tmp_field.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return __ret;
    }
    set {
      HPS_pinvoke.HPS_ShaderUniform_name_set(cptr, value);
    }
  }

  /// <summary>
  /// The specific type of the shader uniform.
  /// </summary>
  public string type {
    get {
      IntPtr __tmp_tmp_field;
      HPS_pinvoke.HPS_ShaderUniform_type_get(cptr, out __tmp_tmp_field);
      InternalString __tmp_field = new InternalString(__tmp_tmp_field, true);
      string __ret = __tmp_field.ToString();
      __tmp_field.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return __ret;
    }
    set {
      HPS_pinvoke.HPS_ShaderUniform_type_set(cptr, value);
    }
  }

  /// <summary>
  /// The precision of the shader uniform.
  /// </summary>
  public Shader.UniformPrecision precision {
    get {
      // Precision and row_major are plain values, so they pass straight through without the string
      // handling that name and type need.
      return HPS_pinvoke.HPS_ShaderUniform_precision_get(cptr);
    }
    set {
      HPS_pinvoke.HPS_ShaderUniform_precision_set(cptr, value);
    }
  }

  /// <summary>
  /// Whether or not the data in the attribute array is stored in row-major order in memory.
  /// </summary>
  public bool row_major {
    get {
      return HPS_pinvoke.HPS_ShaderUniform_row_major_get(cptr);
    }
    set {
      HPS_pinvoke.HPS_ShaderUniform_row_major_set(cptr, value);
    }
  }


  /// <summary>
  /// Leaves creation to the caller; the public constructors pass a zero pointer here and attach the
  /// real record through rebind.
  /// </summary>
  internal ShaderUniform(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }


  internal void
  rebind(IntPtr in_cptr, bool cMemoryOwn) {
    // An owned record is deleted before the handle is replaced, so rebinding an owning wrapper
    // does not leak its old record; a zero or unowned handle is just dropped.
    if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }


  internal static HandleRef
  getCPtr(ShaderUniform obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      // Clearing ownership hands deletion over to the receiver, so this wrapper's Dispose will no
      // longer delete the record; a null wrapper yields a zero handle.
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }


  protected internal virtual void
  deleteCptr() {
    HPS_pinvoke.HPS_ShaderUniform_delete(cptr);
  }


  ~ ShaderUniform() {
    Dispose();
  }


  public virtual void
  Dispose() {
    lock (this) {
      // Ownership is cleared before deletion and the handle zeroed after, so repeated Dispose
      // calls, including from the finalizer, delete the record at most once.
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


  /// <summary>
  /// Constructs an empty ShaderUniform.
  /// </summary>
  public ShaderUniform() : this(IntPtr.Zero, false) {
    IntPtr __ret = HPS_pinvoke.HPS_ShaderUniform_ShaderUniform_0();
    // The chained constructor left a zero handle, so nothing is deleted here and the new record
    // becomes owned.
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShaderUniform filling in all fields.
  /// </summary>
  /// <param name="in_name">
  /// The name of the shader uniform.
  /// </param>
  /// <param name="in_type">
  /// The specific type of the shader uniform.
  /// </param>
  /// <param name="in_row_major">
  /// Whether or not the data in the attribute array is stored in row-major order in memory.
  /// </param>
  /// <param name="in_precision">
  /// The precision of the shader uniform.
  /// </param>
  public ShaderUniform(string in_name, string in_type, bool in_row_major, Shader.UniformPrecision in_precision) : this(IntPtr.Zero, false) {
    IntPtr __ret = HPS_pinvoke.HPS_ShaderUniform_ShaderUniform_1_0(in_name, in_type, in_row_major, in_precision);
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShaderUniform filling in all fields except for precision.
  /// </summary>
  /// <param name="in_name">
  /// The name of the shader uniform.
  /// </param>
  /// <param name="in_type">
  /// The specific type of the shader uniform.
  /// </param>
  /// <param name="in_row_major">
  /// Whether or not the data in the attribute array is stored in row-major order in memory.
  /// </param>
  public ShaderUniform(string in_name, string in_type, bool in_row_major) : this(IntPtr.Zero, false) {
    // Precision is left for the native constructor to choose.
    IntPtr __ret = HPS_pinvoke.HPS_ShaderUniform_ShaderUniform_1_1(in_name, in_type, in_row_major);
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShaderUniform indicating only the name of the shader uniform and the specific type of the shader uniform.
  /// </summary>
  /// <param name="in_name">
  /// The name of the shader uniform.
  /// </param>
  /// <param name="in_type">
  /// The specific type of the shader uniform.
  /// </param>
  public ShaderUniform(string in_name, string in_type) : this(IntPtr.Zero, false) {
    IntPtr __ret = HPS_pinvoke.HPS_ShaderUniform_ShaderUniform_1_2(in_name, in_type);
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShaderUniform given another ShaderUniform.
  /// </summary>
  /// <param name="in_that">
  /// ShaderUniform to assign the new ShaderUniform values from.
  /// </param>
  public ShaderUniform(ShaderUniform in_that) : this(IntPtr.Zero, false) {
    // A null source yields a wrapper with a zero handle.
    if (in_that == null) {
      return;
    }
    IntPtr __ret = HPS_pinvoke.HPS_ShaderUniform_ShaderUniform_2(ShaderUniform.getCPtr(in_that));
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <inheritdoc />
  public override bool
  Equals(object obj) {
    if (obj == null) {
      return false;
    }
    ShaderUniform uniform = obj as ShaderUniform;
    if ((object)uniform == null) {
      return false;
    }
    return Equals(uniform);
  }


  public static bool
  operator == (ShaderUniform a, ShaderUniform b) {
    // Identical references, including two nulls, are equal; a single null side is unequal without
    // a native call.
    if ((object)a == (object)b) {
      return true;
    }
    if (((object)a == null) || ((object)b == null)) {
      return false;
    }
    return a.Equals(b);
  }


  public static bool
  operator != (ShaderUniform a, ShaderUniform b) {
    return !(a == b);
  }


  /// <inheritdoc />
  public override int
  GetHashCode() {
    // Equality is decided natively by the values, so all uniforms share one hash.
    return 0;
  }


  public bool
  Equals(ShaderUniform in_that) {
    // The comparison is done natively, and getCPtr passes a null argument as a zero handle.
    bool __ret = HPS_pinvoke.HPS_ShaderUniform_Equals(cptr, ShaderUniform.getCPtr(in_that));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }
}
}
