/*
 * Reads legacy shader files and describes how they are read. An options kit carries the
 * multitexture, parameterization-source and transform settings. The File type's static Import
 * sends a file name and that kit to the native side and returns the result as an owning
 * LegacyShaderKit. LegacyShader and File manage their native handle directly: rebind swaps
 * pointers, getCPtr exposes them, and Dispose frees them only when owned. The nested kit derives
 * from Kit and follows the same order as the other wrappers: create natively, rebind with
 * ownership, then check for a pending exception.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  public class LegacyShader : System.IDisposable
  {
    /// <summary>
    /// Stores the raw pointer without calling native code. HandleRef keeps this wrapper reachable
    /// while the handle is inside a platform call.
    /// </summary>
    internal LegacyShader(IntPtr cPtr, bool cMemoryOwn)
    {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// Deletes the current native object first when it is owned, then adopts the new pointer.
    /// Without that step, reassigning an owning wrapper would leave the old object undeleted.
    /// </summary>
    internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
    {
      if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }

    /// <summary>
    /// A null wrapper yields a zero handle, so native calls receive an empty pointer instead of a
    /// managed null. With takeCMemoryOwn set, this wrapper gives up ownership and stops deleting
    /// the native object itself.
    /// </summary>
    internal static HandleRef getCPtr(LegacyShader obj, bool takeCMemoryOwn = false)
    {
      if (obj != null) {
        if (takeCMemoryOwn) obj.cMemOwn = false;
        return obj.cptr;
      }
      else return new HandleRef(null, IntPtr.Zero);
    }

    protected internal virtual void deleteCptr()
    {
      HPS_pinvoke.HPS_LegacyShader_delete(cptr);
    }

    ~LegacyShader()
    {
      Dispose();
    }

    /// <summary>
    /// Under the lock it drops ownership, deletes the native object, then zeroes the handle, so
    /// later calls and the finalizer do nothing more.
    /// </summary>
    public virtual void Dispose()
    {
      lock(this)
      {
        if(cptr.Handle != IntPtr.Zero)
        {
          if(cMemOwn)
          {
            cMemOwn = false;
            deleteCptr();
          }
          cptr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Shared by every method as the native object's handle; a zero Handle means nothing is bound.
    /// </summary>
    protected HandleRef cptr;
    /// <summary>
    /// True only while this wrapper must delete the native object; deleteCptr is called only when
    /// it is set.
    /// </summary>
    protected bool cMemOwn;

    /// <summary>
    /// The only public constructor copies an existing shader. A null argument leaves a zero,
    /// unowned handle.
    /// </summary>
    public LegacyShader(LegacyShader in_that) : this(IntPtr.Zero, false)
    {
      if (in_that == null) return;
      IntPtr temp = HPS_pinvoke.HPS_LegacyShader_LegacyShader(LegacyShader.getCPtr(in_that));
      rebind(temp, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    }

    /// <summary>
    /// Collects the options that File.Import receives. Each setter returns the kit for chaining,
    /// and each Unset clears one setting on the native side.
    /// </summary>
    public class ImportOptionsKit : Kit
    {
      internal ImportOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
      {
      }

      protected internal override void deleteCptr()
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_delete(cptr);
      }

      ~ImportOptionsKit()
      {
        Dispose();
      }

      public override void Dispose()
      { 
        lock(this) {
          if (cptr.Handle != IntPtr.Zero) {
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

      public ImportOptionsKit() : this(IntPtr.Zero, false)
      {
        IntPtr temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_ImportOptionsKit_0();
        rebind(temp, true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }

      /// <summary>
      /// Asks the native side for a new kit built from in_kit and takes ownership of it; a null
      /// argument leaves the kit unbound.
      /// </summary>
      public ImportOptionsKit(LegacyShader.ImportOptionsKit in_kit) : this(IntPtr.Zero, false)
      {
        if (in_kit == null) return;
        IntPtr temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_ImportOptionsKit_1(LegacyShader.ImportOptionsKit.getCPtr(in_kit));
        rebind(temp, true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }

      public override Type ObjectType()
      {
        Type temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_ObjectType(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return temp;
      }

      /// <summary>
      /// Overwrites this kit's native contents from in_kit; a null kit is passed as a zero handle.
      /// </summary>
      public void Set(LegacyShader.ImportOptionsKit in_kit)
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_Set(cptr, LegacyShader.ImportOptionsKit.getCPtr(in_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }

      public void Show(out LegacyShader.ImportOptionsKit out_kit)
      {
        // Allocates a fresh kit for the native side to fill; unlike ShowShape, no type re-cast
        // follows.
        out_kit = new LegacyShader.ImportOptionsKit();
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_Show(cptr, LegacyShader.ImportOptionsKit.getCPtr(out_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }

      public override bool Empty()
      {
        bool temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_Empty(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return temp;
      }

      /// <summary>
      /// Returns false for null or for any object that is not an ImportOptionsKit; otherwise the
      /// typed Equals makes the native comparison.
      /// </summary>
      public override bool Equals(object obj)
      {
        if (obj == null)
          return false;
        LegacyShader.ImportOptionsKit cast_obj = obj as LegacyShader.ImportOptionsKit;
        if (cast_obj == null)
          return false;
        return Equals(cast_obj);
      }

      public static bool operator==(LegacyShader.ImportOptionsKit a, LegacyShader.ImportOptionsKit b)
      {
        // The same reference counts as equal, and that includes both being null.
        if (ReferenceEquals(a, b))
          return true;
        // The casts to object keep these null tests from calling this operator again and
        // recursing.
        if (((object)a == null) || ((object)b == null))
          return false;
        return a.Equals(b);
      }

      public static bool operator!=(LegacyShader.ImportOptionsKit a, LegacyShader.ImportOptionsKit b)
      {
        return !(a == b);
      }

      /// <summary>
      /// Mixes the hash of ObjectType() with shifts, xors and a multiply inside unchecked, so
      /// overflow wraps instead of throwing. For a hash of 1, the first three steps give 60,
      /// 540 and 573.
      /// </summary>
      public override int GetHashCode()
      {
        unchecked
        {
          int hash = ObjectType().GetHashCode();
          hash = hash ^ 61 ^ (hash >> 16);
          hash += hash << 3;
          hash ^= hash >> 4;
          hash *= 0x27d4eb2d;
          hash ^= hash >> 15;
          return hash;
        }
      }

      /// <summary>
      /// Compares the two native kits; a null in_kit reaches the native side as a zero handle.
      /// </summary>
      public bool Equals(LegacyShader.ImportOptionsKit in_kit)
      {
        bool temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_Equals(cptr, LegacyShader.ImportOptionsKit.getCPtr(in_kit));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return temp;
      }

      /// <summary>
      /// Each setter returns this kit, so option calls can be chained before the kit is passed to
      /// File.Import.
      /// </summary>
      public LegacyShader.ImportOptionsKit SetMultitexture(bool in_state)
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_SetMultitexture(cptr, in_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
      }

      public LegacyShader.ImportOptionsKit SetParameterizationSource(LegacyShader.Parameterization in_source)
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_SetParameterizationSource(cptr, in_source);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
      }

      public LegacyShader.ImportOptionsKit SetTransformMatrix(MatrixKit in_transform)
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_SetTransformMatrix(cptr, MatrixKit.getCPtr(in_transform));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
      }

      public LegacyShader.ImportOptionsKit UnsetMultitexture()
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_UnsetMultitexture(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
      }

      public LegacyShader.ImportOptionsKit UnsetParameterizationSource()
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_UnsetParameterizationSource(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
      }

      public LegacyShader.ImportOptionsKit UnsetTransformMatrix()
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_UnsetTransformMatrix(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
      }

      /// <summary>
      /// Resets the kit with one native call instead of one Unset per option.
      /// </summary>
      public LegacyShader.ImportOptionsKit UnsetEverything()
      {
        HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_UnsetEverything(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return this;
      }

      /// <summary>
      /// The native call writes out_state directly, and its bool result is returned unchanged.
      /// </summary>
      public bool ShowMultitexture(out bool out_state)
      {
        bool temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_ShowMultitexture(cptr, out out_state);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return temp;
      }

      public bool ShowParameterizationSource(out LegacyShader.Parameterization out_source)
      {
        bool temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_ShowParameterizationSource(cptr, out out_source);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return temp;
      }

      public bool ShowTransformMatrix(out MatrixKit out_transform)
      {
        // A new MatrixKit is allocated for the native side to write the stored transform into.
        out_transform = new MatrixKit();
        bool temp = HPS_pinvoke.HPS_LegacyShader_ImportOptionsKit_ShowTransformMatrix(cptr, MatrixKit.getCPtr(out_transform));
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return temp;
      }
    }

    /// <summary>
    /// Keeps no settings of its own; it offers the static Import plus a copy constructor over
    /// another File handle.
    /// </summary>
    public class File : System.IDisposable
    {
      internal File(IntPtr cPtr, bool cMemoryOwn)
      {
        cMemOwn = cMemoryOwn;
        cptr = new HandleRef(this, cPtr);
      }

      internal void rebind(IntPtr in_cptr, bool cMemoryOwn)
      {
        if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
        cMemOwn = cMemoryOwn;
        cptr = new HandleRef(this, in_cptr);
      }

      internal static HandleRef getCPtr(LegacyShader.File obj, bool takeCMemoryOwn = false)
      {
        if (obj != null) {
          if (takeCMemoryOwn) obj.cMemOwn = false;
          return obj.cptr;
        }
        else return new HandleRef(null, IntPtr.Zero);
      }

      protected internal virtual void deleteCptr()
      {
        HPS_pinvoke.HPS_LegacyShader_File_delete(cptr);
      }

      ~File()
      {
        Dispose();
      }

      public virtual void Dispose()
      {
        lock(this)
        {
          if(cptr.Handle != IntPtr.Zero)
          {
            if(cMemOwn)
            {
              cMemOwn = false;
              deleteCptr();
            }
            cptr = new HandleRef(null, IntPtr.Zero);
          }
          GC.SuppressFinalize(this);
        }
      }

      protected HandleRef cptr;
      protected bool cMemOwn;

      /// <summary>
      /// Sends the file name and the options handle to the native import, then wraps the returned
      /// pointer in a LegacyShaderKit that owns it, so disposing the kit frees the imported data. A
      /// null options kit is passed as a zero handle.
      /// </summary>
      public static LegacyShaderKit Import(string in_file_name, LegacyShader.ImportOptionsKit in_options)
      {
        LegacyShaderKit temp = new LegacyShaderKit(HPS_pinvoke.HPS_LegacyShader_File_Import(in_file_name, LegacyShader.ImportOptionsKit.getCPtr(in_options)), true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
        return temp;
      }

      public File(LegacyShader.File in_that) : this(IntPtr.Zero, false)
      {
        if (in_that == null) return;
        IntPtr temp = HPS_pinvoke.HPS_LegacyShader_File_File(LegacyShader.File.getCPtr(in_that));
        rebind(temp, true);
        if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// These values cross to and from the native side as uint through the kits'
    /// SetParameterizationSource and ShowParameterizationSource.
    /// </summary>
    public enum Parameterization : uint
    {
      Cylinder = 0,
      PhysicalReflection = 1,
      Object = 2,
      NaturalUV = 3,
      ReflectionVector = 4,
      SurfaceNormal = 5,
      Sphere = 6,
      UV = 7,
      World = 8,
    }

  }
}
