/*
 * Wraps native OBJ import and export objects, each holding a native pointer in a HandleRef plus a
 * flag saying whether this wrapper must free it. Callers build an ImportOptionsKit with chainable
 * setters and pass it with a file name to File.Import. That returns an ImportNotifier, whose
 * GetResults yields an ImportResultsKit; File.Export takes a key path and returns an
 * ExportNotifier. Every native call is followed by a check of HPSPendingException, so an error
 * raised by the native side surfaces as a managed exception right after the call. Dispose and the
 * finalizers free the native object only when the wrapper owns it, then zero the handle so a
 * second Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;
using HPS;
using static HPS.Drawing;

namespace HPS {
  /// <summary>
  /// Only the copy constructor is public; the other nested types reuse this same
  /// pointer-and-ownership pattern.
  /// </summary>
  public class OBJ : IDisposable {
    /// <summary>
    /// Native pointer; wrapping it in a HandleRef keeps this wrapper reachable until a P/Invoke
    /// call that receives it returns, so the finalizer cannot free the object mid-call.
    /// </summary>
    protected HandleRef cptr;
    /// <summary>
    /// True while this wrapper is responsible for deleting the native object; cleared when
    /// ownership is handed off or just before deletion.
    /// </summary>
    protected bool cMemOwn;
    /// <summary>
    /// Takes the pointer as given; public constructors chain here with IntPtr.Zero and false, then
    /// call rebind once the native object exists.
    /// </summary>
    internal OBJ(IntPtr cPtr, bool cMemoryOwn) {
      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, cPtr);
    }
    /// <summary>
    /// Frees the current native object first when it is owned, so swapping pointers does not leak;
    /// with a zero handle or a borrowed pointer nothing is deleted.
    /// </summary>
    internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
      if (cptr.Handle != IntPtr.Zero && cMemOwn)
        deleteCptr();

      cMemOwn = cMemoryOwn;
      cptr = new HandleRef(this, in_cptr);
    }
    /// <summary>
    /// Yields the raw handle for native calls. With takeCMemoryOwn the wrapper gives up ownership,
    /// so its Dispose no longer deletes the object and the receiver must. A null wrapper maps to a
    /// zero handle instead of throwing.
    /// </summary>
    internal static HandleRef getCPtr(OBJ obj, bool takeCMemoryOwn = false) {
      if (obj != null) {
        if (takeCMemoryOwn)
          obj.cMemOwn = false;
        return obj.cptr;
      }
      else
        return new HandleRef(null, IntPtr.Zero);
    }
    /// <summary>
    /// Virtual so each nested type frees its object through its own native delete entry point.
    /// </summary>
    protected virtual internal void deleteCptr() {
      HPS_pinvoke.HPS_OBJ_delete(cptr);
    }
    /// <summary>
    /// Runs only when Dispose was never called, because Dispose suppresses finalization.
    /// </summary>
    ~OBJ() {
      Dispose();
    }

    virtual public void Dispose() {
      // The lock serializes concurrent Dispose calls; the flag is cleared before deleting, so the
      // native object is freed at most once.
      lock(this) {
        if(cptr.Handle != IntPtr.Zero) {
          if (cMemOwn) {
            cMemOwn = false;
            deleteCptr();
          }
          // A zero handle makes later Dispose and rebind calls skip deletion.
          cptr = new HandleRef(null, IntPtr.Zero);
        }

        // Runs even when the handle was already zero, so an explicit Dispose always stops the
        // finalizer from repeating the work.
        GC.SuppressFinalize(this);
      }
    }
    /// <summary>
    /// Starts with a zero, non-owning handle, then binds to a native copy of in_that and owns it; a
    /// null argument leaves the handle zero.
    /// </summary>
    public OBJ(OBJ in_that) : this(IntPtr.Zero, false) {
      if (in_that == null)
        return;

      IntPtr ret = HPS_pinvoke.HPS_OBJ_OBJ(getCPtr(in_that, false));    rebind(ret, true);
      // An error from the native call is held as a pending exception; this check raises it in
      // managed code. The same check follows every native call below.
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }


    // Types
    public class ImportOptionsKit : Kit {
      /// <summary>
      /// Wraps a native set of import options; setters return this so calls chain, each Unset
      /// clears one option and UnsetEverything clears them all.
      /// </summary>
      internal ImportOptionsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
      /// <summary>
      /// Uses the kit-specific native delete instead of the base one.
      /// </summary>
      protected override internal void deleteCptr() {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_delete(cptr);
      }
      ~ImportOptionsKit() {
        Dispose();
      }

      /// <summary>
      /// Frees this kit's native object and zeroes the handle before base.Dispose runs.
      /// </summary>
      override public void Dispose() {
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
      /// <summary>
      /// Creates a fresh native kit and takes ownership of it.
      /// </summary>
      public ImportOptionsKit() : this(IntPtr.Zero, false) {
        IntPtr ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_ImportOptionsKit_0();    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Binds to a new native kit built from in_kit and owns it; a null in_kit leaves a kit with a
      /// zero handle.
      /// </summary>
      public ImportOptionsKit(OBJ.ImportOptionsKit in_kit) : this(IntPtr.Zero, false) {
        if (in_kit == null)
          return;

        IntPtr ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_ImportOptionsKit_1(HPS.Object.getCPtr(in_kit, false));    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }


      /// <summary>
      /// The type comes from the native object, not from the managed class.
      /// </summary>
      override public Type ObjectType() {
        Type ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_ObjectType(cptr);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      /// <summary>
      /// Hands both handles to native code to copy in_kit's options into this kit; neither
      /// wrapper's handle or ownership changes.
      /// </summary>
      public void Set(OBJ.ImportOptionsKit in_kit) {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_Set(cptr, HPS.Object.getCPtr(in_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }

      /// <summary>
      /// Allocates a new owning kit first, then has native code fill it from this kit, so the
      /// caller gets a separate object to dispose.
      /// </summary>
      public void Show(out OBJ.ImportOptionsKit out_kit) {
        out_kit = new OBJ.ImportOptionsKit();
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_Show(cptr, HPS.Object.getCPtr(out_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }
      /// <summary>
      /// The emptiness test is done on the native side.
      /// </summary>
      override public bool Empty() {
        bool ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_Empty(cptr);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      /// <summary>
      /// Any object that is not an ImportOptionsKit gives false; a kit goes to the typed Equals,
      /// which compares on the native side.
      /// </summary>
      override public bool Equals(object obj) {
        if (obj == null)
          return false;

        ImportOptionsKit other = obj as ImportOptionsKit;
        // Casting to object makes this a plain reference test instead of a call to the overloaded
        // operator.
        if ((object)other == null)
          return false;
        else
          return Equals(other);
      }

      /// <summary>
      /// ReferenceEquals covers the same instance and the case where both are null; after that a
      /// single null means not equal.
      /// </summary>
      public static bool operator== (ImportOptionsKit a, ImportOptionsKit b) {
        if (System.Object.ReferenceEquals(a, b))
          return true;

        if ((object)a == null || (object)b == null)
          return false;

        return a.Equals(b);
      }

      public static bool operator!= (ImportOptionsKit a, ImportOptionsKit b) {
        return !(a == b);
      }

      /// <summary>
      /// Mixes the bits of the ObjectType() hash with shifts, xors and a multiply. For an input of
      /// 0 the steps give 61, then 549, then 519 before the multiply, which wraps on overflow
      /// unless the build checks arithmetic. Right shifts on int keep the sign bit.
      /// </summary>
      public override int GetHashCode() {
        int x = ObjectType().GetHashCode();
        x = (x ^ 61) ^ (x >> 16);
        x = x + (x << 3);
        x = x ^ (x >> 4);
        x = x * 0x27d4eb2d;
        x = x ^ (x >> 15);
        return x;
      }

      /// <summary>
      /// A null in_kit reaches native code as a zero handle through getCPtr.
      /// </summary>
      public bool Equals(OBJ.ImportOptionsKit in_kit) {
        bool ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_Equals(cptr, HPS.Object.getCPtr(in_kit, false));    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      /// <summary>
      /// Stores the target segment in the native kit; the SegmentKey wrapper keeps ownership of its
      /// own handle.
      /// </summary>
      public OBJ.ImportOptionsKit SetSegment(SegmentKey in_segment) {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_SetSegment(cptr, HPS.Object.getCPtr(in_segment, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public OBJ.ImportOptionsKit UnsetSegment() {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_UnsetSegment(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Pre-allocates a SegmentKey for native code to fill; the returned bool is passed straight
      /// through from the native call.
      /// </summary>
      public bool ShowSegment(out SegmentKey out_segment) {
        out_segment = new SegmentKey();
        bool ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_ShowSegment(cptr, HPS.Object.getCPtr(out_segment, false));    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        // When Type() and ObjectType() differ, castObject builds a wrapper matching the reported
        // type, which is then cast back to SegmentKey for the out parameter.
        if (out_segment.Type() != out_segment.ObjectType())
          out_segment = (SegmentKey) HPS.hps.HPSInternalTypeCast.castObject(out_segment);

        return ret;
      }

      public OBJ.ImportOptionsKit SetPortfolio(PortfolioKey in_portfolio) {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_SetPortfolio(cptr, HPS.Object.getCPtr(in_portfolio, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public OBJ.ImportOptionsKit UnsetPortfolio() {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_UnsetPortfolio(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Same fill-then-cast steps as ShowSegment, applied to a PortfolioKey.
      /// </summary>
      public bool ShowPortfolio(out PortfolioKey out_portfolio) {
        out_portfolio = new PortfolioKey();
        bool ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_ShowPortfolio(cptr, HPS.Object.getCPtr(out_portfolio, false));    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        if (out_portfolio.Type() != out_portfolio.ObjectType())
          out_portfolio = (PortfolioKey) HPS.hps.HPSInternalTypeCast.castObject(out_portfolio);

        return ret;
      }

      /// <summary>
      /// The enum goes to native code by value, so no wrapper or handle is involved.
      /// </summary>
      public OBJ.ImportOptionsKit SetHandedness(Drawing.Handedness in_handedness) {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_SetHandedness(cptr, in_handedness);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public OBJ.ImportOptionsKit UnsetHandedness() {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_UnsetHandedness(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// The native call writes the enum straight into out_handedness, so nothing is allocated
      /// first.
      /// </summary>
      public bool ShowHandedness(out Drawing.Handedness out_handedness) {
        bool ret = HPS_pinvoke.HPS_OBJ_ImportOptionsKit_ShowHandedness(cptr, out out_handedness);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return ret;
      }
      /// <summary>
      /// Returns this, so a cleared kit can be set up again in one chain.
      /// </summary>
      public OBJ.ImportOptionsKit UnsetEverything() {
        HPS_pinvoke.HPS_OBJ_ImportOptionsKit_UnsetEverything(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }
      
      
    }

    public class ImportResultsKit : Kit {
      /// <summary>
      /// Wraps a native import results object with the same members as ImportOptionsKit;
      /// ImportNotifier.GetResults hands out owning instances.
      /// </summary>
      internal ImportResultsKit(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
      protected override internal void deleteCptr() {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_delete(cptr);
      }
      ~ImportResultsKit() {
        Dispose();
      }

      /// <summary>
      /// Same cleanup order as ImportOptionsKit.Dispose, using the results-kit delete.
      /// </summary>
      override public void Dispose() {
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
      public ImportResultsKit() : this(IntPtr.Zero, false) {
        IntPtr ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_ImportResultsKit_0();    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// A null in_kit leaves the kit with a zero handle and nothing to free.
      /// </summary>
      public ImportResultsKit(OBJ.ImportResultsKit in_kit) : this(IntPtr.Zero, false) {
        if (in_kit == null)
          return;

        IntPtr ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_ImportResultsKit_1(HPS.Object.getCPtr(in_kit, false));    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }


      override public Type ObjectType() {
        Type ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_ObjectType(cptr);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      public void Set(OBJ.ImportResultsKit in_kit) {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_Set(cptr, HPS.Object.getCPtr(in_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }

      /// <summary>
      /// The new kit is owned by the caller and is separate from this one.
      /// </summary>
      public void Show(out OBJ.ImportResultsKit out_kit) {
        out_kit = new OBJ.ImportResultsKit();
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_Show(cptr, HPS.Object.getCPtr(out_kit, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }
      override public bool Empty() {
        bool ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_Empty(cptr);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      override public bool Equals(object obj) {
        if (obj == null)
          return false;

        ImportResultsKit other = obj as ImportResultsKit;
        if ((object)other == null)
          return false;
        else
          return Equals(other);
      }

      public static bool operator== (ImportResultsKit a, ImportResultsKit b) {
        if (System.Object.ReferenceEquals(a, b))
          return true;

        if ((object)a == null || (object)b == null)
          return false;

        return a.Equals(b);
      }

      public static bool operator!= (ImportResultsKit a, ImportResultsKit b) {
        return !(a == b);
      }

      /// <summary>
      /// Same bit mixing as ImportOptionsKit.GetHashCode, over this kit's ObjectType().
      /// </summary>
      public override int GetHashCode() {
        int x = ObjectType().GetHashCode();
        x = (x ^ 61) ^ (x >> 16);
        x = x + (x << 3);
        x = x ^ (x >> 4);
        x = x * 0x27d4eb2d;
        x = x ^ (x >> 15);
        return x;
      }

      public bool Equals(OBJ.ImportResultsKit in_kit) {
        bool ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_Equals(cptr, HPS.Object.getCPtr(in_kit, false));    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      public OBJ.ImportResultsKit SetSegment(SegmentKey in_segment) {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_SetSegment(cptr, HPS.Object.getCPtr(in_segment, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public OBJ.ImportResultsKit UnsetSegment() {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_UnsetSegment(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      /// <summary>
      /// Fills a pre-allocated key, then replaces it with a wrapper of the native type when the
      /// types differ.
      /// </summary>
      public bool ShowSegment(out SegmentKey out_segment) {
        out_segment = new SegmentKey();
        bool ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_ShowSegment(cptr, HPS.Object.getCPtr(out_segment, false));    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        if (out_segment.Type() != out_segment.ObjectType())
          out_segment = (SegmentKey) HPS.hps.HPSInternalTypeCast.castObject(out_segment);

        return ret;
      }

      public OBJ.ImportResultsKit SetPortfolio(PortfolioKey in_portfolio) {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_SetPortfolio(cptr, HPS.Object.getCPtr(in_portfolio, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public OBJ.ImportResultsKit UnsetPortfolio() {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_UnsetPortfolio(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public bool ShowPortfolio(out PortfolioKey out_portfolio) {
        out_portfolio = new PortfolioKey();
        bool ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_ShowPortfolio(cptr, HPS.Object.getCPtr(out_portfolio, false));    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        if (out_portfolio.Type() != out_portfolio.ObjectType())
          out_portfolio = (PortfolioKey) HPS.hps.HPSInternalTypeCast.castObject(out_portfolio);

        return ret;
      }

      public OBJ.ImportResultsKit SetHandedness(Drawing.Handedness in_handedness) {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_SetHandedness(cptr, in_handedness);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public OBJ.ImportResultsKit UnsetHandedness() {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_UnsetHandedness(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }

      public bool ShowHandedness(out Drawing.Handedness out_handedness) {
        bool ret = HPS_pinvoke.HPS_OBJ_ImportResultsKit_ShowHandedness(cptr, out out_handedness);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return ret;
      }
      /// <summary>
      /// Returns this for chaining after clearing every value on the native side.
      /// </summary>
      public OBJ.ImportResultsKit UnsetEverything() {
        HPS_pinvoke.HPS_OBJ_ImportResultsKit_UnsetEverything(cptr);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return this;
      }
      
      
    }

    public class ImportNotifier : IONotifier {
      /// <summary>
      /// Wraps the native notifier for an import; File.Import returns one that owns its native
      /// object.
      /// </summary>
      internal ImportNotifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
      protected override internal void deleteCptr() {
        HPS_pinvoke.HPS_OBJ_ImportNotifier_delete(cptr);
      }
      ~ImportNotifier() {
        Dispose();
      }

      /// <summary>
      /// Frees the notifier's native object through its own delete before base.Dispose runs.
      /// </summary>
      override public void Dispose() {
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
      public ImportNotifier() : this(IntPtr.Zero, false) {
        IntPtr ret = HPS_pinvoke.HPS_OBJ_ImportNotifier_ImportNotifier_0();    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Binds to a native copy of another import notifier; null leaves a zero handle.
      /// </summary>
      public ImportNotifier(OBJ.ImportNotifier in_that) : this(IntPtr.Zero, false) {
        if (in_that == null)
          return;

        IntPtr ret = HPS_pinvoke.HPS_OBJ_ImportNotifier_ImportNotifier_1(HPS.Object.getCPtr(in_that, false));    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Builds from a general IONotifier through a separate native entry point; a null argument
      /// leaves a zero handle.
      /// </summary>
      public ImportNotifier(IONotifier in_that) : this(IntPtr.Zero, false) {
        if (in_that == null)
          return;

        IntPtr ret = HPS_pinvoke.HPS_OBJ_ImportNotifier_ImportNotifier_2(HPS.Object.getCPtr(in_that, false));    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }


      override public Type ObjectType() {
        Type ret = HPS_pinvoke.HPS_OBJ_ImportNotifier_ObjectType(cptr);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      /// <summary>
      /// Assignment happens on the native side; this wrapper's handle and ownership flag stay as
      /// they were.
      /// </summary>
      public void Assign(OBJ.ImportNotifier in_that) {
        HPS_pinvoke.HPS_OBJ_ImportNotifier_Assign(cptr, HPS.Object.getCPtr(in_that, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }

      /// <summary>
      /// Wraps the returned pointer with ownership, so every call yields a new kit the caller
      /// should dispose. If the pending check throws, the kit already exists and its finalizer
      /// frees it.
      /// </summary>
      public OBJ.ImportResultsKit GetResults() {
        OBJ.ImportResultsKit ret = new OBJ.ImportResultsKit(HPS_pinvoke.HPS_OBJ_ImportNotifier_GetResults(cptr), true);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return ret;
      }

    }

    public class ExportNotifier : IONotifier {
      /// <summary>
      /// Wraps the native notifier for an export; File.Export returns an owning one.
      /// </summary>
      internal ExportNotifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
      protected override internal void deleteCptr() {
        HPS_pinvoke.HPS_OBJ_ExportNotifier_delete(cptr);
      }
      ~ExportNotifier() {
        Dispose();
      }

      override public void Dispose() {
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
      /// <summary>
      /// Creates and owns a fresh native export notifier.
      /// </summary>
      public ExportNotifier() : this(IntPtr.Zero, false) {
        IntPtr ret = HPS_pinvoke.HPS_OBJ_ExportNotifier_ExportNotifier_0();    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      public ExportNotifier(OBJ.ExportNotifier in_that) : this(IntPtr.Zero, false) {
        if (in_that == null)
          return;

        IntPtr ret = HPS_pinvoke.HPS_OBJ_ExportNotifier_ExportNotifier_1(HPS.Object.getCPtr(in_that, false));    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }

      /// <summary>
      /// Converts from a general IONotifier via its own native entry point; null leaves a zero
      /// handle.
      /// </summary>
      public ExportNotifier(IONotifier in_that) : this(IntPtr.Zero, false) {
        if (in_that == null)
          return;

        IntPtr ret = HPS_pinvoke.HPS_OBJ_ExportNotifier_ExportNotifier_2(HPS.Object.getCPtr(in_that, false));    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }


      override public Type ObjectType() {
        Type ret = HPS_pinvoke.HPS_OBJ_ExportNotifier_ObjectType(cptr);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

        return ret;
      }

      /// <summary>
      /// Assigns on the native side without changing either wrapper's handle or ownership.
      /// </summary>
      public void Assign(OBJ.ExportNotifier in_that) {
        HPS_pinvoke.HPS_OBJ_ExportNotifier_Assign(cptr, HPS.Object.getCPtr(in_that, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }



    }
    /// <summary>
    /// Import and Export are static; an instance exists only through the copy constructor and
    /// carries the same ownership pattern as OBJ.
    /// </summary>
    public class File : IDisposable {
      protected HandleRef cptr;
      protected bool cMemOwn;
      internal File(IntPtr cPtr, bool cMemoryOwn) {
        cMemOwn = cMemoryOwn;
        cptr = new HandleRef(this, cPtr);
      }
      internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
        if (cptr.Handle != IntPtr.Zero && cMemOwn)
          deleteCptr();

        cMemOwn = cMemoryOwn;
        cptr = new HandleRef(this, in_cptr);
      }
      /// <summary>
      /// Same ownership hand-off as OBJ.getCPtr, typed for File.
      /// </summary>
      internal static HandleRef getCPtr(OBJ.File obj, bool takeCMemoryOwn = false) {
        if (obj != null) {
          if (takeCMemoryOwn)
            obj.cMemOwn = false;
          return obj.cptr;
        }
        else
          return new HandleRef(null, IntPtr.Zero);
      }
      /// <summary>
      /// Frees through the File-specific native delete.
      /// </summary>
      protected virtual internal void deleteCptr() {
        HPS_pinvoke.HPS_OBJ_File_delete(cptr);
      }
      ~File() {
        Dispose();
      }

      /// <summary>
      /// Same delete-once, zero-the-handle sequence as OBJ.Dispose.
      /// </summary>
      virtual public void Dispose() {
        lock(this) {
          if(cptr.Handle != IntPtr.Zero) {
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
      /// Passes the file name and options to native code and wraps the returned notifier with
      /// ownership; in_options is only borrowed.
      /// </summary>
      public static OBJ.ImportNotifier Import(string in_file_name, OBJ.ImportOptionsKit in_options) {
        OBJ.ImportNotifier ret = new OBJ.ImportNotifier(HPS_pinvoke.HPS_OBJ_File_Import_0(in_file_name, HPS.Object.getCPtr(in_options, false)), true);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return ret;
      }

      /// <summary>
      /// Reports through a notifier the caller already holds, so the caller keeps control of its
      /// lifetime; nothing new is allocated here.
      /// </summary>
      public static void Import(string in_file_name, OBJ.ImportOptionsKit in_options, OBJ.ImportNotifier in_notifier) {
        HPS_pinvoke.HPS_OBJ_File_Import_1(in_file_name, HPS.Object.getCPtr(in_options, false), HPS.Object.getCPtr(in_notifier, false));
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }

      }

      /// <summary>
      /// Sends the file name and key path to native code; the returned notifier owns its native
      /// object and the key path stays with the caller.
      /// </summary>
      public static OBJ.ExportNotifier Export(string in_file_name, KeyPath in_key_path_to_export) {
        OBJ.ExportNotifier ret = new OBJ.ExportNotifier(HPS_pinvoke.HPS_OBJ_File_Export(in_file_name, HPS.Object.getCPtr(in_key_path_to_export, false)), true);    if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
        return ret;
      }
      /// <summary>
      /// Binds to a native copy of in_that and owns it; a null argument leaves a zero handle.
      /// </summary>
      public File(OBJ.File in_that) : this(IntPtr.Zero, false) {
        if (in_that == null)
          return;

        IntPtr ret = HPS_pinvoke.HPS_OBJ_File_File(getCPtr(in_that, false));    rebind(ret, true);
        if (HPS_pinvoke.HPSPendingException.Pending) {
          throw HPS_pinvoke.HPSPendingException.Get();
        }
      }
    }
  }
}
