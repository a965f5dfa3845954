/*
 * Holds the image wrappers: a Format enum shared by import and export, two option kits that gather
 * settings through chained setters, and a File class whose static methods do the work. Import
 * reads a file using an ImportOptionsKit and returns a new, owned ImageKit. Export writes either a
 * window's view, configured by an ExportOptionsKit or by explicit width, height, format and
 * background arguments, or an existing ImageKit. Image and File track their own handle and
 * ownership flag, while the kits rely on their Kit base for that.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
/// <summary>
/// Besides disposal, Image offers only a copy constructor and holds no other state.
/// </summary>
public class Image : IDisposable
{
  /// <summary>
  /// Each value is passed unchanged as a uint to the native format setters and to Export.
  /// </summary>
  public enum Format : uint
  {
    RGB = 0,
    RGBA = 1,
    ARGB = 2,
    Mapped8 = 3,
    Grayscale = 4,
    Bmp = 5,
    Jpeg = 6,
    Png = 7,
    Targa = 8,
    DXT1 = 9,
    DXT3 = 10,
    DXT5 = 11,
  }

  /// <summary>
  /// A zero handle means the native object was never created or has been released; every native
  /// call on this instance goes through this handle.
  /// </summary>
  protected HandleRef cptr;
  /// <summary>
  /// True while this wrapper must free the native object; it is cleared when ownership is handed
  /// off or the object is freed.
  /// </summary>
  protected bool cMemOwn;
  /// <summary>
  /// Stores the pointer without copying it; only cMemoryOwn decides whether this wrapper frees it
  /// later.
  /// </summary>
  internal Image(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }


        /// <summary>
        /// Frees the current native object first if this wrapper owns it, so swapping in a new
        /// pointer does not leak the old one. Constructors call it on an empty, unowned wrapper, so
        /// nothing is freed there.
        /// </summary>
        internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
        {
            if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
            cMemOwn = cMemoryOwn;
            cptr = new HandleRef(this, in_cptr);
        }

        /// <summary>
        /// With takeCMemoryOwn set, the wrapper gives up ownership, so its own Dispose no longer
        /// frees the object and the receiver becomes responsible for it. A null obj yields a zero
        /// handle instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(Image obj, bool takeCMemoryOwn=false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    }

    return new HandleRef(null, IntPtr.Zero);
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Image_delete(cptr);
  }

  ~Image() {
    Dispose();
  }

  /// <summary>
  /// Ownership is cleared before deleteCptr runs and the handle is zeroed afterwards, so a repeated
  /// call, or the finalizer after an explicit Dispose, frees nothing twice. Image has no base
  /// Dispose to call.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
        if(cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// A null source returns early with a zero, unowned handle; otherwise this wrapper owns the
  /// native copy.
  /// </summary>
  public Image(Image in_that) : this(IntPtr.Zero, false) {
    if(in_that == null) return;
    IntPtr ret = HPS_pinvoke.HPS_Image_Image(getCPtr(in_that));
    rebind(ret, true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  /// <summary>
  /// Gathers export settings. Each setter returns this, so new ExportOptionsKit().SetSize(800,
  /// 600).SetFormat(Image.Format.Png) builds a complete kit in one expression.
  /// </summary>
  public class ExportOptionsKit : Kit
  {
    internal ExportOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}


    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_delete(cptr);
    }

    ~ExportOptionsKit() {
      Dispose();
    }

    /// <summary>
    /// Uses the same guarded release as Image.Dispose and then lets the Kit base dispose its part.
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
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Starts unowned with a zero handle, and rebind then takes ownership of the new native kit.
    /// </summary>
    public ExportOptionsKit() : this(IntPtr.Zero, false) {

      IntPtr ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_ExportOptionsKit_0();
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// A null source leaves a zero, unowned handle, so no native kit is created.
    /// </summary>
    public ExportOptionsKit(Image.ExportOptionsKit in_kit) : this(IntPtr.Zero, false) {
      if(in_kit == null) return;
      IntPtr ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_ExportOptionsKit_1(getCPtr(in_kit));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public override HPS.Type ObjectType() {
      HPS.Type ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    /// <summary>
    /// The returned kit owns the native object it wraps, so disposing it frees that object.
    /// </summary>
    public static Image.ExportOptionsKit GetDefault() {
      Image.ExportOptionsKit ret = new Image.ExportOptionsKit(HPS_pinvoke.HPS_Image_ExportOptionsKit_GetDefault(), true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    public void Set(Image.ExportOptionsKit in_kit) {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_Set(cptr, getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// out_kit is always a new, owned kit, created before the native call fills it. The caller must
    /// dispose it, and any object held earlier in the variable is not reused.
    /// </summary>
    public void Show(out Image.ExportOptionsKit out_kit) {
      out_kit = new Image.ExportOptionsKit();
      HPS_pinvoke.HPS_Image_ExportOptionsKit_Show(cptr, getCPtr(out_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public override bool Empty() {
      bool ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    /// <summary>
    /// Null and non-kit objects compare unequal; otherwise the native side decides.
    /// </summary>
    public override bool Equals(System.Object obj) {
      if(obj == null) return false;

      Image.ExportOptionsKit typedObj = obj as Image.ExportOptionsKit;
      if(typedObj == null) return false;
      else return Equals(typedObj);
    }
    /// <summary>
    /// Two null references are equal and one null is not, and Equals is never called on null.
    /// </summary>
    public static bool operator==(Image.ExportOptionsKit a, Image.ExportOptionsKit b)
    {
      if (object.ReferenceEquals(a, b))
        return true;
      if (((object)a == null) || ((object)b == null))
          return false;
      return a.Equals(b);
    }
    public static bool operator!=(Image.ExportOptionsKit a, Image.ExportOptionsKit b)
    {
      return !(a==b);
    }
    /// <summary>
    /// Uses the same shift, XOR and wrapping-multiply mixing of ObjectType() as HighlightState.
    /// </summary>
    public override int GetHashCode() {
      int hash = ObjectType().GetHashCode();
      hash = hash ^ 61 ^ (hash >> 16);
      hash += hash << 3;
      hash ^= hash >> 4;
      hash *= 668265261;
      hash ^= hash >> 15;
      return hash;
    }
    public bool Equals(Image.ExportOptionsKit in_kit)
    {
      bool ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_Equals(cptr, getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    /// <summary>
    /// Nothing is range-checked here; width and height go to native code as given, and any native
    /// error is thrown after the call.
    /// </summary>
    public Image.ExportOptionsKit SetSize(uint in_width, uint in_height) {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_SetSize(cptr, in_width, in_height);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ExportOptionsKit SetFormat(Image.Format in_format) {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_SetFormat(cptr, in_format);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ExportOptionsKit SetTransparentBackground(bool in_state) {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_SetTransparentBackground(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    /// <summary>
    /// Like the setters, each Unset call returns this so it can be chained.
    /// </summary>
    public Image.ExportOptionsKit UnsetSize() {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_UnsetSize(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ExportOptionsKit UnsetFormat() {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_UnsetFormat(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ExportOptionsKit UnsetTransparentBackground() {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_UnsetTransparentBackground(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ExportOptionsKit UnsetEverything() {
      HPS_pinvoke.HPS_Image_ExportOptionsKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    /// <summary>
    /// Returns the native result unchanged; out_width and out_height are written by the same call.
    /// </summary>
    public bool ShowSize(out uint out_width, out uint out_height) {
      bool ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_ShowSize(cptr, out out_width, out out_height);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    public bool ShowFormat(out Image.Format out_format) {
      bool ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_ShowFormat(cptr, out out_format);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    public bool ShowTransparentBackground(out bool out_state) {
      bool ret = HPS_pinvoke.HPS_Image_ExportOptionsKit_ShowTransparentBackground(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
  }

  /// <summary>
  /// Gathers import settings with the same chained setters, Show and equality members as
  /// ExportOptionsKit, and adds down-sampling and compression quality.
  /// </summary>
  public class ImportOptionsKit : Kit
  {
    internal ImportOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}


    protected internal override void deleteCptr() {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_delete(cptr);
    }

    ~ImportOptionsKit() {
      Dispose();
    }

    /// <summary>
    /// Frees the owned native kit at most once, then lets the Kit base dispose.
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
        System.GC.SuppressFinalize(this);
        base.Dispose();
      }
    }

    /// <summary>
    /// Starts empty and unowned, then takes ownership of the new native kit through rebind.
    /// </summary>
    public ImportOptionsKit() : this(IntPtr.Zero, false) {

      IntPtr ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_ImportOptionsKit_0();
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// A null source leaves a zero, unowned handle.
    /// </summary>
    public ImportOptionsKit(Image.ImportOptionsKit in_kit) : this(IntPtr.Zero, false) {
      if(in_kit == null) return;
      IntPtr ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_ImportOptionsKit_1(getCPtr(in_kit));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public override HPS.Type ObjectType() {
      HPS.Type ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_ObjectType(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    public void Set(Image.ImportOptionsKit in_kit) {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_Set(cptr, getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// Always hands back a new, owned kit that the native call fills; the caller must dispose it.
    /// </summary>
    public void Show(out Image.ImportOptionsKit out_kit) {
      out_kit = new Image.ImportOptionsKit();
      HPS_pinvoke.HPS_Image_ImportOptionsKit_Show(cptr, getCPtr(out_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public override bool Empty() {
      bool ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_Empty(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    /// <summary>
    /// Null and objects of other types compare unequal before any native call is made.
    /// </summary>
    public override bool Equals(System.Object obj) {
      if(obj == null) return false;

      Image.ImportOptionsKit typedObj = obj as Image.ImportOptionsKit;
      if(typedObj == null) return false;
      else return Equals(typedObj);
    }
    /// <summary>
    /// The reference and null checks come first, so a null operand never reaches Equals.
    /// </summary>
    public static bool operator==(Image.ImportOptionsKit a, Image.ImportOptionsKit b)
    {
      if (object.ReferenceEquals(a, b))
        return true;
      if (((object)a == null) || ((object)b == null))
          return false;
      return a.Equals(b);
    }
    public static bool operator!=(Image.ImportOptionsKit a, Image.ImportOptionsKit b)
    {
      return !(a==b);
    }
    /// <summary>
    /// Hashes ObjectType() with the same mixing as the other wrappers in this file.
    /// </summary>
    public override int GetHashCode() {
      int hash = ObjectType().GetHashCode();
      hash = hash ^ 61 ^ (hash >> 16);
      hash += hash << 3;
      hash ^= hash >> 4;
      hash *= 668265261;
      hash ^= hash >> 15;
      return hash;
    }
    public bool Equals(Image.ImportOptionsKit in_kit)
    {
      bool ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_Equals(cptr, getCPtr(in_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    public Image.ImportOptionsKit SetSize(uint in_width, uint in_height) {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_SetSize(cptr, in_width, in_height);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ImportOptionsKit SetFormat(Image.Format in_format) {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_SetFormat(cptr, in_format);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ImportOptionsKit SetDownSampling(bool in_state) {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_SetDownSampling(cptr, in_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    /// <summary>
    /// The float is passed to native code as given; this wrapper applies no range.
    /// </summary>
    public Image.ImportOptionsKit SetCompressionQuality(float in_quality) {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_SetCompressionQuality(cptr, in_quality);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ImportOptionsKit UnsetSize() {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_UnsetSize(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ImportOptionsKit UnsetFormat() {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_UnsetFormat(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ImportOptionsKit UnsetDownSampling() {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_UnsetDownSampling(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ImportOptionsKit UnsetCompressionQuality() {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_UnsetCompressionQuality(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public Image.ImportOptionsKit UnsetEverything() {
      HPS_pinvoke.HPS_Image_ImportOptionsKit_UnsetEverything(cptr);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return this;
    }
    public bool ShowSize(out uint out_width, out uint out_height) {
      bool ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_ShowSize(cptr, out out_width, out out_height);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    public bool ShowFormat(out Image.Format out_format) {
      bool ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_ShowFormat(cptr, out out_format);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    public bool ShowDownSampling(out bool out_state) {
      bool ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_ShowDownSampling(cptr, out out_state);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    /// <summary>
    /// The returned flag and out_quality both come from a single native call.
    /// </summary>
    public bool ShowCompressionQuality(out float out_quality) {
      bool ret = HPS_pinvoke.HPS_Image_ImportOptionsKit_ShowCompressionQuality(cptr, out out_quality);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
  }

  /// <summary>
  /// File is used through its static Import and Export methods; an instance holds only a handle and
  /// can be made only by copying another File.
  /// </summary>
  public class File : IDisposable
  {
    protected HandleRef cptr;
    protected bool cMemOwn;
    internal File(IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }


          /// <summary>
          /// Frees an owned native object before taking the new pointer, as Image.rebind does.
          /// </summary>
          internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
          {
              if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
              cMemOwn = cMemoryOwn;
              cptr = new HandleRef(this, in_cptr);
          }

          /// <summary>
          /// A null obj gives a zero handle; with takeCMemoryOwn set, obj stops freeing its object.
          /// </summary>
          internal static HandleRef getCPtr(Image.File obj, bool takeCMemoryOwn=false) {
      if (obj != null) {
        if (takeCMemoryOwn) obj.cMemOwn = false;
        return obj.cptr;
      }

      return new HandleRef(null, IntPtr.Zero);
    }

    protected internal virtual void deleteCptr() {
      HPS_pinvoke.HPS_Image_File_delete(cptr);
    }

    ~File() {
      Dispose();
    }

    /// <summary>
    /// Uses the same release-once guard as Image.Dispose, with no base Dispose to call.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(cptr.Handle != IntPtr.Zero) {
          if(cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// The native result is wrapped in an ImageKit with ownership set, so the caller must dispose
    /// it to free the native image.
    /// </summary>
    public static ImageKit Import(string in_file_name, Image.ImportOptionsKit in_options) {
      ImageKit ret = new ImageKit(HPS_pinvoke.HPS_Image_File_Import(in_file_name, Object.getCPtr(in_options)), true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return ret;
    }
    /// <summary>
    /// Takes size, format and background from an options kit instead of separate arguments.
    /// </summary>
    public static void Export(string in_file_name, WindowKey in_window, Image.ExportOptionsKit in_options) {
      HPS_pinvoke.HPS_Image_File_Export_0(in_file_name, Object.getCPtr(in_window), Object.getCPtr(in_options));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// Each shorter overload below calls its own native entry point, so when format or background
    /// is left out, nothing is filled in here and the native side chooses.
    /// </summary>
    public static void Export(string in_file_name, WindowKey in_window, uint in_width, uint in_height, Image.Format in_format, bool in_transparent_background) {
      HPS_pinvoke.HPS_Image_File_Export_1_0(in_file_name, Object.getCPtr(in_window), in_width, in_height, in_format, in_transparent_background);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public static void Export(string in_file_name, WindowKey in_window, uint in_width, uint in_height, Image.Format in_format) {
      HPS_pinvoke.HPS_Image_File_Export_1_1(in_file_name, Object.getCPtr(in_window), in_width, in_height, in_format);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    public static void Export(string in_file_name, WindowKey in_window, uint in_width, uint in_height) {
      HPS_pinvoke.HPS_Image_File_Export_1_2(in_file_name, Object.getCPtr(in_window), in_width, in_height);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// Exports an existing ImageKit directly, without involving any window.
    /// </summary>
    public static void Export(string in_file_name, ImageKit in_image_kit) {
      HPS_pinvoke.HPS_Image_File_Export_2(in_file_name, Object.getCPtr(in_image_kit));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
    /// <summary>
    /// A null source leaves a zero, unowned handle; otherwise this wrapper owns the native copy.
    /// </summary>
    public File(Image.File in_that) : this(IntPtr.Zero, false) {
      if(in_that == null) return;
      IntPtr ret = HPS_pinvoke.HPS_Image_File_File(getCPtr(in_that));
      rebind(ret, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }
  }
}
}
