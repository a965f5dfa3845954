/*
 * Holds image settings on a native kit: size, raw pixel bytes, format, down-sampling and
 * compression quality, each with a setter, an unsetter and a Show reader. Setters and unsetters
 * return this, so calls can be chained in any order. Equality is decided by the native comparison,
 * while the hash comes only from ObjectType(). Convert changes image data to a target format,
 * either from this kit's own data or from another kit. Every native call is followed by a
 * pending-exception check.
 */
namespace HPS {


using System;
using System.Runtime.InteropServices;

public class ImageKit : Kit {
  internal ImageKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_ImageKit_delete(cptr);
  }
  ~ImageKit() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
      deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ImageKit() : this(IntPtr.Zero, false) {
    IntPtr cPtr = HPS_pinvoke.HPS_ImageKit_ImageKit_0();
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// A null source returns early and leaves an unbound kit with a zero handle.
  /// </summary>
  public ImageKit(ImageKit in_kit) : this(IntPtr.Zero, false) {
    if (in_kit == null)
      return;
    IntPtr cPtr = HPS_pinvoke.HPS_ImageKit_ImageKit_1(ImageKit.getCPtr(in_kit));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Builds the kit from another kit and a target format in one native call; this overload has no
  /// early return for null.
  /// </summary>
  public ImageKit(ImageKit in_kit, Image.Format in_format) : this(IntPtr.Zero, false) {
    IntPtr cPtr = HPS_pinvoke.HPS_ImageKit_ImageKit_2(ImageKit.getCPtr(in_kit), in_format);
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_ImageKit_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public void Set(ImageKit in_kit) {
    HPS_pinvoke.HPS_ImageKit_Set(cptr, ImageKit.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Show always replaces out_kit with a new kit, even if the native copy then throws.
  /// </summary>
  public void Show(out ImageKit out_kit) {
    out_kit = new ImageKit();
    HPS_pinvoke.HPS_ImageKit_Show(cptr, ImageKit.getCPtr(out_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    if ( !(out_kit.Type() == out_kit.ObjectType())) out_kit = (ImageKit)hps.HPSInternalTypeCast.castObject(out_kit);
  }

  public override bool Empty() {
    bool ret = HPS_pinvoke.HPS_ImageKit_Empty(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// Null or non-ImageKit objects compare unequal; otherwise the typed Equals does the native
  /// comparison.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    ImageKit that = obj as ImageKit;
    if (that == null)
      return false;
    return Equals(that);
  }

  /// <summary>
  /// Reference equality covers both-null and same-instance first. The object casts keep the null
  /// tests from calling this operator again.
  /// </summary>
  public static bool operator==(ImageKit a, ImageKit b) {
    if (Object.ReferenceEquals(a, b))
      return true;
    if ((object)a == null || (object)b == null)
      return false;
    return a.Equals(b);
  }

  public static bool operator!=(ImageKit a, ImageKit b) {
    return !(a == b);
  }

  /// <summary>
  /// Mixes the hash of ObjectType() with shifts, xors and a multiply. Kits equal by native
  /// comparison share it.
  /// </summary>
  public override int GetHashCode() {
    int hash = ObjectType().GetHashCode();
    hash ^= 61 ^ (hash >> 16);
    hash += (hash << 3);
    hash ^= (hash >> 4);
    hash *= 668265261;
    hash ^= (hash >> 15);
    return hash;
  }


  public bool Equals(ImageKit in_kit) {
    bool ret = HPS_pinvoke.HPS_ImageKit_Equals(cptr, ImageKit.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  /// <summary>
  /// The first overload works from in_kit, the second converts this kit's own data; both name the
  /// target format.
  /// </summary>
  public void Convert(ImageKit in_kit, Image.Format in_format) {
    HPS_pinvoke.HPS_ImageKit_Convert_0(cptr, ImageKit.getCPtr(in_kit), in_format);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public void Convert(Image.Format in_format) {
    HPS_pinvoke.HPS_ImageKit_Convert_1(cptr, in_format);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImageKit SetSize(uint in_width, uint in_height) {
    HPS_pinvoke.HPS_ImageKit_SetSize(cptr, in_width, in_height);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// fixed pins the array only for the native call, and its length is passed in bytes as a ulong.
  /// For a null array the Length read throws NullReferenceException.
  /// </summary>
  public ImageKit SetData(byte[] in_image_data) {
    unsafe {
      fixed (byte* in_image_data_ptr = in_image_data )
      {
        HPS_pinvoke.HPS_ImageKit_SetData(cptr, (ulong)in_image_data.Length, (IntPtr)in_image_data_ptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }

    }
    return this;
  }

  public ImageKit SetFormat(Image.Format in_format) {
    HPS_pinvoke.HPS_ImageKit_SetFormat(cptr, in_format);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ImageKit SetDownSampling(bool in_state) {
    HPS_pinvoke.HPS_ImageKit_SetDownSampling(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ImageKit SetCompressionQuality(float in_quality) {
    HPS_pinvoke.HPS_ImageKit_SetCompressionQuality(cptr, in_quality);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ImageKit UnsetSize() {
    HPS_pinvoke.HPS_ImageKit_UnsetSize(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ImageKit UnsetData() {
    HPS_pinvoke.HPS_ImageKit_UnsetData(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ImageKit UnsetFormat() {
    HPS_pinvoke.HPS_ImageKit_UnsetFormat(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ImageKit UnsetDownSampling() {
    HPS_pinvoke.HPS_ImageKit_UnsetDownSampling(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  public ImageKit UnsetCompressionQuality() {
    HPS_pinvoke.HPS_ImageKit_UnsetCompressionQuality(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// Clears every setting in one native call instead of calling each unsetter.
  /// </summary>
  public ImageKit UnsetEverything() {
    HPS_pinvoke.HPS_ImageKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }

  /// <summary>
  /// The return value is the native flag. The width and height are written by the native side.
  /// </summary>
  public bool ShowSize(out uint out_width, out uint out_height) {
    bool ret = HPS_pinvoke.HPS_ImageKit_ShowSize(cptr, out out_width, out out_height);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowData(out byte[] out_image_data) {
    bool ret;
    IntPtr out_image_data_arr;
    ret = HPS_pinvoke.HPS_ImageKit_ShowData(cptr, out out_image_data_arr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // The native array pointer is wrapped with ownership true and copied into a managed byte[] by
    // ShowArray; the wrapper is then disposed.
    ByteArray in_out_image_data = new ByteArray(out_image_data_arr, true);
    in_out_image_data.ShowArray(out out_image_data);

    in_out_image_data.Dispose();

    return ret;
  }

  public bool ShowFormat(out Image.Format out_format) {
    bool ret = HPS_pinvoke.HPS_ImageKit_ShowFormat(cptr, out out_format);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowDownSampling(out bool out_state) {
    bool ret = HPS_pinvoke.HPS_ImageKit_ShowDownSampling(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public bool ShowCompressionQuality(out float out_quality) {
    bool ret = HPS_pinvoke.HPS_ImageKit_ShowCompressionQuality(cptr, out out_quality);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
}
}
