/*
 * Managed wrappers around native hardcopy-export objects: Hardcopy, its nested File and GDI
 * exporters, and one options kit for each exporter. Each wrapper holds a HandleRef to a native
 * object and a flag that says whether the wrapper owns it. Callers build an ExportOptionsKit
 * through chained Set calls, then pass it with a WindowKey to a static Export method, which
 * forwards both handles to HPS_pinvoke and returns the IOResult. After each native call the code
 * checks HPS_pinvoke.HPSPendingException and rethrows any pending exception on the managed side.
 * An owned native object is freed only through Dispose or the finalizer.
 */
namespace HPS {

/// <summary>
/// Wraps a native Hardcopy object and also scopes the unit, preference and algorithm enums that
/// both nested options kits use.
/// </summary>
public class Hardcopy : global::System.IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable until a native call that receives the handle returns,
  /// so the finalizer cannot free the object while the call is still running.
  /// </summary>
  protected global::System.Runtime.InteropServices.HandleRef cptr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it, and so does getCPtr
  /// when asked to hand ownership away.
  /// </summary>
  protected bool cMemOwn;

  /// <summary>
  /// Wraps an existing pointer without any native call. With a zero pointer and false it produces
  /// the empty, unowned wrapper that the public constructors then fill through rebind.
  /// </summary>
  internal Hardcopy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Deletes the previous object first, but only if it is non-zero and owned, so swapping in a new
  /// pointer does not leak the old one. An unowned previous object is left alone.
  /// </summary>
  internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so native code receives a null pointer. With
  /// takeCMemoryOwn set, the flag is cleared and this wrapper will never delete the object, so
  /// whoever receives the handle must free it.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Hardcopy obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  /// <summary>
  /// Virtual, so any call on a subclass uses that subclass's own native delete. In this class it is
  /// reached only from rebind and Dispose.
  /// </summary>
  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Hardcopy_delete(cptr);
  }

  /// <summary>
  /// The finalizer only calls Dispose, so a wrapper that is unowned or already disposed frees
  /// nothing here.
  /// </summary>
  ~Hardcopy() => Dispose();

  /// <summary>
  /// The lock makes the check, delete and reset one step per object. Ownership is cleared before
  /// deleteCptr, and the handle is then set to zero, so a second Dispose finds nothing to free.
  /// SuppressFinalize runs on every call, even when the handle was already zero.
  /// </summary>
  public virtual void Dispose() {
    lock (this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from the empty wrapper. A null argument leaves it empty and unowned. Otherwise the
  /// native copy is adopted with ownership before the pending-exception check, so even when an
  /// exception is thrown the returned pointer is still freed later by the finalizer.
  /// </summary>
  public Hardcopy(Hardcopy in_that) : this(global::System.IntPtr.Zero, false) {
    if (in_that == null) return;
    global::System.IntPtr cPtr = HPS_pinvoke.HPS_Hardcopy_Hardcopy(Hardcopy.getCPtr(in_that));
    rebind(cPtr, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// The uint values cross to native code unchanged, so the numeric values must stay as they are.
  /// </summary>
  public enum PDFFontPreference : uint {
    DoNotEmbedFonts = 0x0,    ///<    Do not embed fonts.     
    EmbedFonts = 0x1    ///<    Embed fonts.     
  };

  /// <summary>
  /// Centimeters is 0, so default(SizeUnits) and a zeroed value mean Centimeters, not Inches.
  /// </summary>
  public enum SizeUnits : uint {
    Inches = 0x1,    ///<    Inches.     
    Centimeters = 0x0    ///<    Centimeters.     
  };

  /// <summary>
  /// Each value has two names: DPI and DotsPerInch are both 1, and DPCM and DotsPerCentimeter are
  /// both 0. Either name passes the same number to native code. Because of the shared values,
  /// ToString on a value may print either of its names.
  /// </summary>
  public enum ResolutionUnits : uint {
    DPI = 0x1,    ///<    Dots per inch.     
    DotsPerInch = 0x1,    ///<    Dots per inch.     
    DPCM = 0x0,    ///<    Dots per centimeter.     
    DotsPerCentimeter = 0x0    ///<    Dots per centimeter.     
  };

  /// <summary>
  /// Read and written by the BackgroundPreference methods of both options kits.
  /// </summary>
  public enum BackgroundPreference : uint {
    UseBackgroundColor = 0x0,    ///<     use background color 
    ForceSolidWhite = 0x1    ///<    Ignore any setting of the background color key (black by default, and, where necessary, switch black markup to white     
  };

  /// <summary>
  /// Read and written by the RenderingAlgorithm methods of both options kits.
  /// </summary>
  public enum RenderingAlgorithm : uint {
    TwoPassPrint = 0x0,    ///<    In-memory, two-pass quality hardcopy export.            
    SinglePassPrint = 0x1    ///<    Single-pass, fast hardcopy export.     
  };

  /// <summary>
  /// Wraps a native file exporter with the same ownership rules as Hardcopy. Export is static, so
  /// an instance is needed only to copy one.
  /// </summary>
  public class File : global::System.IDisposable {
    protected global::System.Runtime.InteropServices.HandleRef cptr;
    protected bool cMemOwn;

    internal File(global::System.IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
      if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
    }

    /// <summary>
    /// Same contract as Hardcopy.getCPtr: null gives a zero handle, and takeCMemoryOwn strips this
    /// wrapper's duty to delete.
    /// </summary>
    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Hardcopy.File obj, bool takeCMemoryOwn = false) {
      if (obj != null) {
        if (takeCMemoryOwn) obj.cMemOwn = false;
        return obj.cptr;
      } else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }

    /// <summary>
    /// Frees through the File-specific native delete, not the Hardcopy one.
    /// </summary>
    protected internal virtual void deleteCptr() {
      HPS_pinvoke.HPS_Hardcopy_File_delete(cptr);
    }

    ~File() => Dispose();

    /// <summary>
    /// Same once-only release as Hardcopy.Dispose: clear the flag, delete, zero the handle, then
    /// suppress finalization.
    /// </summary>
    public virtual void Dispose() {
      lock (this) {
        if (cptr.Handle != global::System.IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Chooses the output format for Export; 0 is PDF and 1 is Postscript on the native side.
    /// </summary>
    public enum Driver : uint {
      PDF = 0x0,    ///<    PDF output driver.     
      Postscript = 0x1    ///<    Postscript output driver.     
    };

    /// <summary>
    /// Sends the filename string, the driver value and both object handles in one native call. The
    /// IOResult reaches the caller only when no exception is pending; otherwise the exception is
    /// thrown and the result is dropped.
    /// </summary>
    public static IOResult Export(string in_filename, Hardcopy.File.Driver in_driver_type, WindowKey in_window, ExportOptionsKit in_options) {
      IOResult retval = HPS_pinvoke.HPS_Hardcopy_File_Export(in_filename, in_driver_type, HPS.Object.getCPtr(in_window), HPS.Object.getCPtr(in_options));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Same copy pattern as Hardcopy's: a null source gives an empty wrapper, otherwise the native
    /// copy is owned before any pending exception is thrown.
    /// </summary>
    public File(File in_that) : this(global::System.IntPtr.Zero, false) {
      if (in_that == null) return;
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_Hardcopy_File_File(Hardcopy.File.getCPtr(in_that));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Option set for File.Export. It derives from HPS.Kit and uses the inherited cptr and cMemOwn
    /// fields. Most setters return this, so calls can be chained.
    /// </summary>
    public class ExportOptionsKit : global::HPS.Kit {
      /// <summary>
      /// Hands the pointer and ownership flag to the base constructor unchanged.
      /// </summary>
      internal ExportOptionsKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

      /// <summary>
      /// Through virtual dispatch, every deleteCptr call on this object, including one made from
      /// base-class code, uses the File kit's native delete.
      /// </summary>
      protected internal override void deleteCptr() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_delete(cptr);
      }

      ~ExportOptionsKit() => Dispose();

      /// <summary>
      /// Releases this kit's native object and zeroes the handle under the lock before base.Dispose
      /// runs.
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

      /// <summary>
      /// Creates a new native kit and takes ownership of it. If the native side reports an error,
      /// the exception is thrown after the pointer is already owned.
      /// </summary>
      public ExportOptionsKit() : this(global::System.IntPtr.Zero, false) {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ExportOptionsKit_0();
        rebind(cPtr, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// A null source gives an empty, unowned kit whose handle is zero, and every later native
      /// call on it passes that zero handle.
      /// </summary>
      public ExportOptionsKit(ExportOptionsKit in_kit) : this(global::System.IntPtr.Zero, false) {
        if (in_kit == null) return;
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ExportOptionsKit_1(HPS.Object.getCPtr(in_kit));
        rebind(cPtr, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// The native type tag. GetHashCode uses it as its only input.
      /// </summary>
      public override HPS.Type ObjectType() {
        HPS.Type retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ObjectType(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Copies the settings of in_kit into this kit's native object. The returned value is void,
      /// so this method cannot be chained like the setters.
      /// </summary>
      public void Set(ExportOptionsKit in_kit) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_Set(cptr, HPS.Object.getCPtr(in_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Allocates a fresh, owned kit before the native call and has native code write this kit's
      /// settings into it. The out parameter is assigned even if an exception follows.
      /// </summary>
      public void Show(out ExportOptionsKit out_kit) {
        out_kit = new Hardcopy.File.ExportOptionsKit();
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_Show(cptr, HPS.Object.getCPtr(out_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// The answer comes entirely from the native side; nothing is cached in managed code.
      /// </summary>
      public override bool Empty() {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_Empty(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Returns false for null and for objects that are not this kit type, and otherwise uses the
      /// typed native comparison.
      /// </summary>
      public override bool Equals(object obj) {
        if (obj == null)
          return false;
        ExportOptionsKit o = obj as ExportOptionsKit;
        if ((object)o == null)
          return false;
        return Equals(o);
      }

      /// <summary>
      /// The casts to object compare references and test for null without calling this operator
      /// again, which would recurse without end. Two nulls, or the same instance, give true; one
      /// null gives false.
      /// </summary>
      public static bool operator==(ExportOptionsKit a, ExportOptionsKit b) {
        if ((object)a == (object)b) return true;
        if ((object)a == null || (object)b == null) return false;
        return a.Equals(b);
      }

      /// <summary>
      /// Defined as the negation of ==, so the two operators can never disagree.
      /// </summary>
      public static bool operator!=(ExportOptionsKit a, ExportOptionsKit b) {
        return !(a==b);
      }

      /// <summary>
      /// Depends only on ObjectType, so every kit of this class hashes to the same value whatever
      /// its settings; equal kits therefore always share a hash. For example, a type hash of 0
      /// becomes 61, then 549, then 519 before the multiply, which wraps on overflow in the default
      /// unchecked context.
      /// </summary>
      public override int GetHashCode()
      {
        int retval = ObjectType().GetHashCode();
        retval = retval ^ 61 ^ (retval >> 16);
        retval += (retval << 3);
        retval ^= (retval >> 4);
        retval *= 0x27d4eb2d;
        retval ^= (retval >> 15);
        return retval;
      }

      /// <summary>
      /// Settings are compared by native code through the two handles, not by comparing references.
      /// </summary>
      public bool Equals(ExportOptionsKit in_kit) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_Equals(cptr, HPS.Object.getCPtr(in_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// All three outputs and the returned bool are written by the native call; the units tell how
      /// to read width and height.
      /// </summary>
      public bool ShowSize(out float out_width, out float out_height, out HPS.Hardcopy.SizeUnits out_units) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowSize(cptr, out out_width, out out_height, out out_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Returns this for chaining, for example SetSize(8.5f, 11f,
      /// Hardcopy.SizeUnits.Inches).SetResolution(300f).
      /// </summary>
      public ExportOptionsKit SetSize(float in_width, float in_height, HPS.Hardcopy.SizeUnits in_units) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetSize_0(cptr, in_width, in_height, in_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Goes to a separate native entry that takes no units, so native code decides how width and
      /// height are read.
      /// </summary>
      public ExportOptionsKit SetSize(float in_width, float in_height) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetSize_1(cptr, in_width, in_height);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Clears only the size option and leaves all other settings in place.
      /// </summary>
      public ExportOptionsKit UnsetSize() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetSize(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Reports the stored resolution and its unit; the returned bool comes straight from native
      /// code.
      /// </summary>
      public bool ShowResolution(out float out_resolution, out HPS.Hardcopy.ResolutionUnits out_units) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowResolution(cptr, out out_resolution, out out_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// The DPI and DotsPerInch aliases send the same value here, and so do DPCM and
      /// DotsPerCentimeter.
      /// </summary>
      public ExportOptionsKit SetResolution(float in_resolution, HPS.Hardcopy.ResolutionUnits in_units) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetResolution_0(cptr, in_resolution, in_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Unitless overload, routed to its own native entry.
      /// </summary>
      public ExportOptionsKit SetResolution(float in_resolution) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetResolution_1(cptr, in_resolution);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetResolution() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetResolution(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Three outputs: the on/off state, a threshold and its Line.SizeUnits.
      /// </summary>
      public bool ShowHiddenLineSorting(out bool out_state, out float out_threshold, out Line.SizeUnits out_units) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowHiddenLineSorting(cptr, out out_state, out out_threshold, out out_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// The three overloads call separate native entries; the shorter ones drop the units, then
      /// the activation weight.
      /// </summary>
      public ExportOptionsKit SetHiddenLineSorting(bool in_on, float in_activation_weight, Line.SizeUnits in_units) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetHiddenLineSorting_0(cptr, in_on, in_activation_weight, in_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit SetHiddenLineSorting(bool in_on, float in_activation_weight) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetHiddenLineSorting_1(cptr, in_on, in_activation_weight);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit SetHiddenLineSorting(bool in_on) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetHiddenLineSorting_2(cptr, in_on);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Clears the whole hidden-line-sorting setting in a single call.
      /// </summary>
      public ExportOptionsKit UnsetHiddenLineSorting() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetHiddenLineSorting(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// out_onoff carries the stored flag, while the returned bool is the native call's result.
      /// </summary>
      public bool ShowWYSIWYG(out bool out_onoff) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowWYSIWYG(cptr, out out_onoff);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public ExportOptionsKit SetWYSIWYG(bool in_onoff) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetWYSIWYG(cptr, in_onoff);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetWYSIWYG() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetWYSIWYG(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Scale is reported together with a Hardcopy.SizeUnits value.
      /// </summary>
      public bool ShowScale(out float out_scale, out Hardcopy.SizeUnits out_units) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowScale(cptr, out out_scale, out out_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public ExportOptionsKit SetScale(float in_scale, Hardcopy.SizeUnits in_units) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetScale_0(cptr, in_scale, in_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Unitless overload; native code decides how the scale is read.
      /// </summary>
      public ExportOptionsKit SetScale(float in_scale) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetScale_1(cptr, in_scale);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetScale() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetScale(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// BackgroundPreference resolves to the Hardcopy enum through the enclosing class scope.
      /// </summary>
      public bool ShowBackgroundPreference(out BackgroundPreference out_background_preference) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowBackgroundPreference(cptr, out out_background_preference);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public ExportOptionsKit SetBackgroundPreference(BackgroundPreference in_background_preference) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetBackgroundPreference(cptr, in_background_preference);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetBackgroundPreference() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetBackgroundPreference(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// The stored algorithm comes back through the out parameter.
      /// </summary>
      public bool ShowRenderingAlgorithm(out RenderingAlgorithm out_rendering_algorithm) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowRenderingAlgorithm(cptr, out out_rendering_algorithm);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public ExportOptionsKit SetRenderingAlgorithm(RenderingAlgorithm in_rendering_algorithm) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetRenderingAlgorithm(cptr, in_rendering_algorithm);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetRenderingAlgorithm() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetRenderingAlgorithm(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Reports whether fonts are embedded in PDF output, using Hardcopy.PDFFontPreference.
      /// </summary>
      public bool ShowPDFFontPreference(out HPS.Hardcopy.PDFFontPreference out_pdf_font_preference) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_ShowPDFFontPreference(cptr, out out_pdf_font_preference);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public ExportOptionsKit SetPDFFontPreference(PDFFontPreference in_pdf_font_preference) {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_SetPDFFontPreference(cptr, in_pdf_font_preference);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetPDFFontPreference() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetPDFFontPreference(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Clears every option of this kit in one native call and returns this for further chaining.
      /// </summary>
      public ExportOptionsKit UnsetEverything() {
        HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_UnsetEverything(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Wraps the native default kit with ownership directly, without rebind. If an exception is
      /// then thrown, the new wrapper is unreachable and its finalizer frees the pointer.
      /// </summary>
      public static ExportOptionsKit GetDefault() {
        ExportOptionsKit retval = new ExportOptionsKit(HPS_pinvoke.HPS_Hardcopy_File_ExportOptionsKit_GetDefault(), true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }
    }  // HPS.Hardcopy.File.ExportOptionsKit

  }  // HPS.Hardcopy.File

  /// <summary>
  /// Wraps a native GDI exporter with the same ownership rules as Hardcopy. Its three static
  /// methods differ only in where the output goes.
  /// </summary>
  public class GDI : global::System.IDisposable {
    protected global::System.Runtime.InteropServices.HandleRef cptr;
    protected bool cMemOwn;

    internal GDI(global::System.IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }

    internal void rebind(global::System.IntPtr in_cptr, bool cMemoryOwn) {
      if (cptr.Handle != global::System.IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new global::System.Runtime.InteropServices.HandleRef(this, in_cptr);
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(Hardcopy.GDI obj, bool takeCMemoryOwn = false) {
      if (obj != null) {
        if (takeCMemoryOwn) obj.cMemOwn = false;
        return obj.cptr;
      } else return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
    }

    protected internal virtual void deleteCptr() {
      HPS_pinvoke.HPS_Hardcopy_GDI_delete(cptr);
    }

    ~GDI() => Dispose();

    public virtual void Dispose() {
      lock (this) {
        if (cptr.Handle != global::System.IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// in_hdc and in_attribdc are raw IntPtr values that are passed through unchanged. The wrapper
    /// neither checks nor owns them, so the caller must keep them valid for the whole call.
    /// </summary>
    public static IOResult Export(System.IntPtr in_hdc, System.IntPtr in_attribdc, WindowKey in_window, ExportOptionsKit in_options) {
      IOResult retval = HPS_pinvoke.HPS_Hardcopy_GDI_Export(in_hdc, in_attribdc, HPS.Object.getCPtr(in_window), HPS.Object.getCPtr(in_options));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Needs only a window and options, with no file name and no IntPtr arguments.
    /// </summary>
    public static IOResult ExportClipboard(WindowKey in_window, ExportOptionsKit in_options) {
      IOResult retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportClipboard(HPS.Object.getCPtr(in_window), HPS.Object.getCPtr(in_options));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Like File.Export, but with no driver choice; the filename is passed to native code as is.
    /// </summary>
    public static IOResult ExportEMF(string in_filename, WindowKey in_window, ExportOptionsKit in_options) {
      IOResult retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportEMF(in_filename, HPS.Object.getCPtr(in_window), HPS.Object.getCPtr(in_options));
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return retval;
    }

    /// <summary>
    /// Copies through the GDI-specific native copy, with the same null and ownership handling as
    /// the other copy constructors.
    /// </summary>
    public GDI(GDI in_that) : this(global::System.IntPtr.Zero, false) {
      if (in_that == null) return;
      global::System.IntPtr cPtr = HPS_pinvoke.HPS_Hardcopy_GDI_GDI(Hardcopy.GDI.getCPtr(in_that));
      rebind(cPtr, true);
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// Options kit for the GDI exports. Its size and resolution methods take no unit arguments,
    /// unlike the File kit's.
    /// </summary>
    public class ExportOptionsKit : global::HPS.Kit {
      internal ExportOptionsKit(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

      protected internal override void deleteCptr() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_delete(cptr);
      }

      ~ExportOptionsKit() => Dispose();

      /// <summary>
      /// The same release order as the File kit: free the owned native kit, zero the handle,
      /// suppress finalization, then call base.Dispose.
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

      /// <summary>
      /// Creates and owns a new native GDI kit; any pending native exception is thrown after
      /// ownership is taken.
      /// </summary>
      public ExportOptionsKit() : this(global::System.IntPtr.Zero, false) {
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ExportOptionsKit_0();
        rebind(cPtr, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// A null source leaves this kit empty and unowned.
      /// </summary>
      public ExportOptionsKit(ExportOptionsKit in_kit) : this(global::System.IntPtr.Zero, false) {
        if (in_kit == null) return;
        global::System.IntPtr cPtr = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ExportOptionsKit_1(HPS.Object.getCPtr(in_kit));
        rebind(cPtr, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      public override HPS.Type ObjectType() {
        HPS.Type retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ObjectType(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Overwrites this kit's native settings with those of in_kit.
      /// </summary>
      public void Set(ExportOptionsKit in_kit) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_Set(cptr, HPS.Object.getCPtr(in_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// The out kit is a new, owned GDI kit that native code fills from this one.
      /// </summary>
      public void Show(out ExportOptionsKit out_kit) {
        out_kit = new Hardcopy.GDI.ExportOptionsKit();
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_Show(cptr, HPS.Object.getCPtr(out_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      public override bool Empty() {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_Empty(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public override bool Equals(object obj) {
        if (obj == null)
          return false;
        ExportOptionsKit o = obj as ExportOptionsKit;
        if ((object)o == null)
          return false;
        return Equals(o);
      }

      /// <summary>
      /// Same reference-and-null handling as the File kit's operator.
      /// </summary>
      public static bool operator==(ExportOptionsKit a, ExportOptionsKit b) {
        if ((object)a == (object)b) return true;
        if ((object)a == null || (object)b == null) return false;
        return a.Equals(b);
      }

      public static bool operator!=(ExportOptionsKit a, ExportOptionsKit b) {
        return !(a==b);
      }

      /// <summary>
      /// Same mixing steps as the File kit, so all GDI kits share one hash value.
      /// </summary>
      public override int GetHashCode()
      {
        int retval = ObjectType().GetHashCode();
        retval = retval ^ 61 ^ (retval >> 16);
        retval += (retval << 3);
        retval ^= (retval >> 4);
        retval *= 0x27d4eb2d;
        retval ^= (retval >> 15);
        return retval;
      }

      public bool Equals(ExportOptionsKit in_kit) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_Equals(cptr, HPS.Object.getCPtr(in_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Width and height only; no unit output is available here.
      /// </summary>
      public bool ShowSize(out float out_width, out float out_height) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ShowSize(cptr, out out_width, out out_height);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Takes no units and calls a single native entry with no overloads.
      /// </summary>
      public ExportOptionsKit SetSize(float in_width, float in_height) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetSize(cptr, in_width, in_height);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetSize() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetSize(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Resolution comes back without a unit.
      /// </summary>
      public bool ShowResolution(out float out_resolution) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ShowResolution(cptr, out out_resolution);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// A single unitless setter, unlike the File kit's two overloads.
      /// </summary>
      public ExportOptionsKit SetResolution(float in_resolution) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetResolution(cptr, in_resolution);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetResolution() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetResolution(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Same three outputs as the File kit: state, threshold and Line.SizeUnits.
      /// </summary>
      public bool ShowHiddenLineSorting(out bool out_state, out float out_threshold, out Line.SizeUnits out_units) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ShowHiddenLineSorting(cptr, out out_state, out out_threshold, out out_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// The overloads map to native entries _0, _1 and _2 in order of decreasing argument count.
      /// </summary>
      public ExportOptionsKit SetHiddenLineSorting(bool in_on, float in_activation_weight, Line.SizeUnits in_units) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetHiddenLineSorting_0(cptr, in_on, in_activation_weight, in_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit SetHiddenLineSorting(bool in_on, float in_activation_weight) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetHiddenLineSorting_1(cptr, in_on, in_activation_weight);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit SetHiddenLineSorting(bool in_on) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetHiddenLineSorting_2(cptr, in_on);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetHiddenLineSorting() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetHiddenLineSorting(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public bool ShowWYSIWYG(out bool out_onoff) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ShowWYSIWYG(cptr, out out_onoff);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public ExportOptionsKit SetWYSIWYG(bool in_onoff) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetWYSIWYG(cptr, in_onoff);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetWYSIWYG() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetWYSIWYG(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Scale is one of the GDI settings that still carries Hardcopy.SizeUnits.
      /// </summary>
      public bool ShowScale(out float out_scale, out Hardcopy.SizeUnits out_units) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ShowScale(cptr, out out_scale, out out_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      public ExportOptionsKit SetScale(float in_scale, Hardcopy.SizeUnits in_units) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetScale_0(cptr, in_scale, in_units);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit SetScale(float in_scale) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetScale_1(cptr, in_scale);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetScale() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetScale(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public bool ShowBackgroundPreference(out BackgroundPreference out_background_preference) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ShowBackgroundPreference(cptr, out out_background_preference);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Records the background choice in the GDI kit's native object and returns this.
      /// </summary>
      public ExportOptionsKit SetBackgroundPreference(BackgroundPreference in_background_preference) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetBackgroundPreference(cptr, in_background_preference);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetBackgroundPreference() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetBackgroundPreference(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public bool ShowRenderingAlgorithm(out RenderingAlgorithm out_rendering_algorithm) {
        bool retval = HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_ShowRenderingAlgorithm(cptr, out out_rendering_algorithm);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return retval;
      }

      /// <summary>
      /// Chooses between the two-pass and single-pass values for GDI output.
      /// </summary>
      public ExportOptionsKit SetRenderingAlgorithm(RenderingAlgorithm in_rendering_algorithm) {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_SetRenderingAlgorithm(cptr, in_rendering_algorithm);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public ExportOptionsKit UnsetRenderingAlgorithm() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetRenderingAlgorithm(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Clears every GDI option in one native call and returns this for chaining.
      /// </summary>
      public ExportOptionsKit UnsetEverything() {
        HPS_pinvoke.HPS_Hardcopy_GDI_ExportOptionsKit_UnsetEverything(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }
    }  // HPS.Hardcopy.GDI.ExportOptionsKit

  }  // HPS.Hardcopy.GDI

}

}
