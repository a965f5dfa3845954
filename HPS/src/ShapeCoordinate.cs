/*
 * Wraps a native shape coordinate with x, y, an optional radius and a margin list. Scalar
 * properties pass straight to the native object. Margins cross the boundary as arrays: outgoing
 * arrays are pinned and sent as a length plus a pointer, and incoming ones arrive as a native
 * FloatArray that is turned into float[] and then disposed. Constructors chain to the zero-handle
 * constructor and then rebind to an owned native coordinate. The SetMargins overloads take one to
 * four values and return this for chaining.
 */
namespace HPS
{
using System;
using System.Runtime.InteropServices;

using HPS.hps;


/// <summary>
/// This class defines a coordinate in a ShapeDefinition.
/// </summary>
public class ShapeCoordinate : IDisposable
{
  protected HandleRef cptr;

  protected bool cMemOwn;


  /// <summary>
  /// The x value of the shape coordinate.
  /// </summary>
  public float x {
    get {
      // x, y and radius are read and written on the native object each time; nothing is cached in
      // the wrapper.
      return HPS_pinvoke.HPS_ShapeCoordinate_x_get(cptr);
    }
    set {
      HPS_pinvoke.HPS_ShapeCoordinate_x_set(cptr, value);
    }
  }

  /// <summary>
  /// The y value of the shape coordinate.
  /// </summary>
  public float y {
    get {
      return HPS_pinvoke.HPS_ShapeCoordinate_y_get(cptr);
    }
    set {
      HPS_pinvoke.HPS_ShapeCoordinate_y_set(cptr, value);
    }
  }

  /// <summary>
  /// The radius of the shape coordinate.
  /// </summary>
  public float radius {
    get {
      return HPS_pinvoke.HPS_ShapeCoordinate_radius_get(cptr);
    }
    set {
      HPS_pinvoke.HPS_ShapeCoordinate_radius_set(cptr, value);
    }
  }

  /// <summary>
  /// The margin values of the shape coordinate. In the same order as a (top, right, bottom, left) retangle.
  /// </summary>
  public float[] margins {
    get {
      IntPtr __tmp_tmp_field;
      // The error check runs before the pointer is wrapped, so a native failure throws before any
      // FloatArray is created.
      HPS_pinvoke.HPS_ShapeCoordinate_margins_get(cptr, out __tmp_tmp_field);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // FloatArray takes ownership of the native array; ShowArray produces the managed float[],
      // and Dispose then releases the wrapper.
      FloatArray __tmp_field = new FloatArray(__tmp_tmp_field, true);
      float[] __ret;
      __tmp_field.ShowArray(out __ret);
      __tmp_field.Dispose();
      return __ret;
    }
    set {
      // fixed pins the managed array so the garbage collector cannot move it during the native
      // call, and the pointer is valid only inside this block. The length is widened to UInt64, so
      // a four-element array is sent as 4 plus a pointer to its first element.
      unsafe { fixed (float* p_make_unmanaged_value0 = value) {
      HPS_pinvoke.HPS_ShapeCoordinate_margins_set(cptr, (UInt64)value.Length, new IntPtr(p_make_unmanaged_value0));

      }}
    }
  }


  /// <summary>
  /// Leaves creation to the caller; the public constructors pass a zero pointer here and attach the
  /// real coordinate through rebind.
  /// </summary>
  internal ShapeCoordinate(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }


  internal void
  rebind(IntPtr in_cptr, bool cMemoryOwn) {
    // An owned coordinate is deleted before the handle is replaced; an unowned or zero handle is
    // just dropped.
    if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }


  internal static HandleRef
  getCPtr(ShapeCoordinate obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      // With takeCMemoryOwn the receiver takes over deletion, so this wrapper's Dispose will not
      // delete it; a null wrapper yields a zero handle.
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }


  protected internal virtual void
  deleteCptr() {
    HPS_pinvoke.HPS_ShapeCoordinate_delete(cptr);
  }


  ~ ShapeCoordinate() {
    Dispose();
  }


  public virtual void
  Dispose() {
    lock (this) {
      if (cptr.Handle != IntPtr.Zero) {
        // Ownership is cleared first and the handle zeroed after, so repeated Dispose calls,
        // including from the finalizer, delete the native coordinate at most once.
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
  /// Constructs an empty ShapeCoordinate.
  /// </summary>
  public ShapeCoordinate() : this(IntPtr.Zero, false) {
    // The chained constructor left a zero handle, so rebind deletes nothing before taking
    // ownership.
    IntPtr __ret = HPS_pinvoke.HPS_ShapeCoordinate_ShapeCoordinate_0();
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShapeCoordinate filling in the x and y fields.
  /// </summary>
  /// <param name="in_x">
  /// The x value of the shape coordinate.
  /// </param>
  /// <param name="in_y">
  /// The y value of the shape coordinate.
  /// </param>
  public ShapeCoordinate(float in_x, float in_y) : this(IntPtr.Zero, false) {
    IntPtr __ret = HPS_pinvoke.HPS_ShapeCoordinate_ShapeCoordinate_1(in_x, in_y);
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShapeCoordinate filling in the x, y and margin fields.
  /// </summary>
  /// <param name="in_x">
  /// The x value of the shape coordinate.
  /// </param>
  /// <param name="in_y">
  /// The y value of the shape coordinate.
  /// </param>
  /// <param name="in_margins">
  /// The margin array or one, two or four values.
  /// </param>
  public ShapeCoordinate(float in_x, float in_y, float[] in_margins) : this(IntPtr.Zero, false) {
    // The margin array stays pinned for the native constructor call and is passed as its length
    // and address; for example, {1f, 2f} sends a length of 2.
    unsafe { fixed (float* p_make_unmanaged_in_margins = in_margins) {
    IntPtr __ret = HPS_pinvoke.HPS_ShapeCoordinate_ShapeCoordinate_2(in_x, in_y, (UInt64)in_margins.Length, new IntPtr(p_make_unmanaged_in_margins));

    // rebind and the error check run inside the fixed block, after the native call has returned.
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }

    }}
  }


  /// <summary>
  /// Constructs a ShapeCoordinate filling in all values.
  /// </summary>
  /// <param name="in_x">
  /// The x value of the shape coordinate.
  /// </param>
  /// <param name="in_y">
  /// The y value of the shape coordinate.
  /// </param>
  /// <param name="in_radius">
  /// The radius of the shape coordinate.
  /// </param>
  public ShapeCoordinate(float in_x, float in_y, float in_radius) : this(IntPtr.Zero, false) {
    // The three-float form is read as x, y and radius, not as margins, and goes to its own native
    // entry.
    IntPtr __ret = HPS_pinvoke.HPS_ShapeCoordinate_ShapeCoordinate_3(in_x, in_y, in_radius);
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <summary>
  /// Constructs a ShapeCoordinate filling in all values.
  /// </summary>
  /// <param name="in_x">
  /// The x value of the shape coordinate.
  /// </param>
  /// <param name="in_y">
  /// The y value of the shape coordinate.
  /// </param>
  /// <param name="in_radius">
  /// The radius of the shape coordinate.
  /// </param>
  /// <param name="in_margins">
  /// The margin array or one, two or four values.
  /// </param>
  public ShapeCoordinate(float in_x, float in_y, float in_radius, float[] in_margins) : this(IntPtr.Zero, false) {
    unsafe { fixed (float* p_make_unmanaged_in_margins = in_margins) {
    // Pins in_margins and passes the radius together with the margin length and address in one
    // native call.
    IntPtr __ret = HPS_pinvoke.HPS_ShapeCoordinate_ShapeCoordinate_4(in_x, in_y, in_radius, (UInt64)in_margins.Length, new IntPtr(p_make_unmanaged_in_margins));

    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }

    }}
  }


  /// <summary>
  /// Constructs a ShapeCoordinate given another ShapeCoordinate.
  /// </summary>
  /// <param name="in_that">
  /// ShapeCoordinate to assign the new ShapeCoordinate values from.
  /// </param>
  public ShapeCoordinate(ShapeCoordinate in_that) : this(IntPtr.Zero, false) {
    // A null source leaves a zero handle.
    if (in_that == null) {
      return;
    }
    IntPtr __ret = HPS_pinvoke.HPS_ShapeCoordinate_ShapeCoordinate_5(ShapeCoordinate.getCPtr(in_that));
    rebind(__ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }


  /// <inheritdoc />
  public override bool
  Equals(object obj) {
    if (obj == null) {
      return false;
    }
    ShapeCoordinate coordinate = obj as ShapeCoordinate;
    if ((object)coordinate == null) {
      return false;
    }
    return Equals(coordinate);
  }


  public static bool
  operator == (ShapeCoordinate a, ShapeCoordinate b) {
    // Identical references, including two nulls, are equal; a single null side is unequal without
    // calling the native comparison.
    if ((object)a == (object)b) {
      return true;
    }
    if (((object)a == null) || ((object)b == null)) {
      return false;
    }
    return a.Equals(b);
  }


  public static bool
  operator != (ShapeCoordinate a, ShapeCoordinate b) {
    return !(a == b);
  }


  /// <inheritdoc />
  public override int
  GetHashCode() {
    // The hash follows the x and y values, so coordinates that compare equal share a hash.
    if (cptr.Handle == IntPtr.Zero) {
      return 0;
    }
    return x.GetHashCode() ^ (y.GetHashCode() * 31);
  }


  public bool
  Equals(ShapeCoordinate in_that) {
    // Compares the coordinates natively; getCPtr passes a null argument as a zero handle.
    bool __ret = HPS_pinvoke.HPS_ShapeCoordinate_Equals(cptr, ShapeCoordinate.getCPtr(in_that));
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return __ret;
  }


  /// <summary>
  /// Each SetMargins overload forwards exactly its number of values to a separate native entry, so
  /// how fewer than four values fill the margins is decided natively.
  /// </summary>
  public ShapeCoordinate
  SetMargins(float in_margin_one, float in_margin_two, float in_margin_three, float in_margin_four) {
    HPS_pinvoke.HPS_ShapeCoordinate_SetMargins_0(cptr, in_margin_one, in_margin_two, in_margin_three, in_margin_four);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  public ShapeCoordinate
  SetMargins(float in_margin_one, float in_margin_two, float in_margin_three) {
    HPS_pinvoke.HPS_ShapeCoordinate_SetMargins_1(cptr, in_margin_one, in_margin_two, in_margin_three);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  public ShapeCoordinate
  SetMargins(float in_margin_one, float in_margin_two) {
    HPS_pinvoke.HPS_ShapeCoordinate_SetMargins_2(cptr, in_margin_one, in_margin_two);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  public ShapeCoordinate
  SetMargins(float in_margin_one) {
    // The one-value form also returns this, so it can start a chain such as new ShapeCoordinate(x,
    // y).SetMargins(m).
    HPS_pinvoke.HPS_ShapeCoordinate_SetMargins_3(cptr, in_margin_one);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }


  /// <summary>
  /// Shows the margin value of the shape coordinate.
  /// </summary>
  /// <param name="out_margins">
  /// The margin values array. Should contain either 1, 2 or 4 values.
  /// </param>
  /// <returns>
  /// True if a value is shown.
  /// </returns>
  public bool
  ShowMargins(out float[] out_margins) {
    bool __ret;
    IntPtr __tmp_out_margins;
    // Works like the margins getter, but the boolean tells whether margins were set; check it
    // before relying on out_margins.
    __ret = HPS_pinvoke.HPS_ShapeCoordinate_ShowMargins(cptr, out __tmp_out_margins);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    FloatArray __out_margins = new FloatArray(__tmp_out_margins, true);
    __out_margins.ShowArray(out out_margins);
    __out_margins.Dispose();
    return __ret;
  }


  public ShapeCoordinate
  UnsetMargins() {
    // Clears the margins on the native coordinate and returns this.
    HPS_pinvoke.HPS_ShapeCoordinate_UnsetMargins(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return this;
  }
}
}
