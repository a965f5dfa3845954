/*
 * Wraps a native Sketchup importer for managed callers. Every class holds a handle to a native
 * object and a flag saying whether the wrapper must delete that object. A caller fills an
 * ImportOptionsKit through chained setters and passes it, with a file name, to File.Import, which
 * returns an owning ImportNotifier. GetResults on that notifier yields an ImportResultsKit, whose
 * Show methods fill fresh managed wrappers with the target segments, model, portfolio, view, main
 * camera and scenes. After every native call the code checks a pending-exception slot, so a native
 * error is thrown as a managed exception from that same call.
 */
namespace HPS { 
	using System; 
	using System.Runtime.InteropServices; 
	using HPS.sprk_sketchup;

	/// <summary>
	/// Outer class that contains the nested kit, notifier and file types; its own handle code is
	/// the ownership pattern that File repeats.
	/// </summary>
	public class Sketchup : System.IDisposable {
	  /// <summary>
	  /// Pointer to the native object; a zero handle marks a wrapper that is empty or already
	  /// disposed, and every delete path checks for it first.
	  /// </summary>
	  protected HandleRef cptr; 
	  /// <summary>
	  /// True when this wrapper must delete the native object; it is cleared whenever ownership
	  /// passes elsewhere, so managed code never deletes the same object twice.
	  /// </summary>
	  protected bool cMemOwn; 
	  /// <summary>
	  /// Wraps an existing native pointer; cMemoryOwn decides whether Dispose or the finalizer will
	  /// later delete it.
	  /// </summary>
	  internal Sketchup(System.IntPtr cPtr, bool cMemoryOwn) { 
	    cMemOwn = cMemoryOwn; 
	    cptr = new HandleRef(this, cPtr); 
	  } 
	  /// <summary>
	  /// Swaps in a new native pointer, first deleting the old one only when it is non-zero and
	  /// owned. Copy constructors start from a zero handle, so rebind deletes nothing for them.
	  /// </summary>
	  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
	    if(cptr.Handle != IntPtr.Zero && cMemOwn) { deleteCptr(); }
	    cMemOwn = cMemoryOwn; 
	    cptr = new HandleRef(this, in_cptr); 
	     
	  }
	  /// <summary>
	  /// Returns the raw handle used in native calls; a null wrapper becomes a zero handle. With
	  /// takeCMemoryOwn set, the wrapper gives up ownership, so its Dispose no longer deletes the
	  /// object.
	  /// </summary>
	  internal static HandleRef getCPtr(Sketchup obj, bool takeCMemoryOwn=false) { 
	    if(obj != null) { if(takeCMemoryOwn){ obj.cMemOwn = false; }
	    return obj.cptr; } else { return new HandleRef(null,IntPtr.Zero); } 
	  } 
	  /// <summary>
	  /// Virtual so that each nested subclass sends deletion to its own native destructor.
	  /// </summary>
	  protected internal virtual void deleteCptr() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_delete(cptr); }
	  /// <summary>
	  /// The finalizer reuses Dispose, so an owned native object that was never disposed is still
	  /// deleted when the wrapper is collected.
	  /// </summary>
	  ~Sketchup() { Dispose(); }
	  public virtual void Dispose() {
	    // The lock serializes concurrent Dispose calls on one instance. Clearing cMemOwn before
	    // deleting and then zeroing the handle make a second call do nothing.
	    lock(this) {
	      if(cptr.Handle != IntPtr.Zero) { 
	        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
	 cptr = new HandleRef(null,IntPtr.Zero); }
	      GC.SuppressFinalize(this);
	    }
	  } 
	  /// <summary>
	  /// Copy constructor: chains to an empty, non-owning wrapper and stops there when the argument
	  /// is null, leaving a zero handle. Otherwise it adopts the native copy with ownership before
	  /// the pending-exception check, so the pointer is already owned if an exception is then
	  /// thrown.
	  /// </summary>
	  public Sketchup(Sketchup in_that) : this(IntPtr.Zero, false) { if(in_that == null) { return;} var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_Sketchup(Sketchup.getCPtr(in_that)); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }

	/// <summary>
	/// Read side of an import: holds what the native import produced and hands each part out
	/// through Show methods that pass back the native call's bool.
	/// </summary>
	public class ImportResultsKit : SprocketKit {
	  internal ImportResultsKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { 
	  }
	  /// <summary>
	  /// Overrides the deleter so that the inherited handle is freed by the results-kit destructor,
	  /// not the base kit's.
	  /// </summary>
	  protected internal override void deleteCptr() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_delete(cptr); }
	  ~ImportResultsKit() { Dispose(); }
	  /// <summary>
	  /// cptr is inherited, so this releases and zeroes the shared handle before base.Dispose runs,
	  /// and the base class then finds a zero handle.
	  /// </summary>
	  public override void Dispose() {
	    lock(this) {
	      if(cptr.Handle != IntPtr.Zero) { 
	        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
	 cptr = new HandleRef(null,IntPtr.Zero); }
	      GC.SuppressFinalize(this);
	     base.Dispose();
	    }
	  } 
	  /// <summary>
	  /// Creates a new native kit and takes ownership of it through rebind.
	  /// </summary>
	  public ImportResultsKit() : this(IntPtr.Zero, false) { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ImportResultsKit_0(); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  /// <summary>
	  /// Same null rule as the outer copy constructor: a null argument leaves an empty wrapper with
	  /// a zero handle.
	  /// </summary>
	  public ImportResultsKit(Sketchup.ImportResultsKit in_kit) : this(IntPtr.Zero, false) { if(in_kit == null) { return;} var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ImportResultsKit_1(Sketchup.ImportResultsKit.getCPtr(in_kit)); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  /// <summary>
	  /// Native type tag of this kit; the Show methods compare such tags (Type against ObjectType)
	  /// to decide whether to re-wrap a filled output.
	  /// </summary>
	  public override Type ObjectType() { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ObjectType(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  /// <summary>
	  /// Passes both handles to the native setter; this wrapper keeps its own handle and ownership,
	  /// and a null in_kit arrives as a zero handle.
	  /// </summary>
	  public void Set(Sketchup.ImportResultsKit in_kit) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_Set(cptr, Sketchup.ImportResultsKit.getCPtr(in_kit)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  /// <summary>
	  /// out_kit is always a newly created, owned wrapper that the native call fills, never this
	  /// instance itself.
	  /// </summary>
	  public void Show(out Sketchup.ImportResultsKit out_kit) { out_kit = new Sketchup.ImportResultsKit(); HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_Show(cptr, Sketchup.ImportResultsKit.getCPtr(out_kit)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  public override bool Empty() { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_Empty(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  /// <summary>
	  /// Returns false for null or any other type before delegating to the native comparison.
	  /// </summary>
	  public override bool Equals(object obj) { if(obj == null) { return false; } Sketchup.ImportResultsKit kit_obj = obj as Sketchup.ImportResultsKit; if(kit_obj == null) { return false; } return Equals(kit_obj); }
	  /// <summary>
	  /// Reference identity short-circuits, two nulls included; if exactly one side is null the
	  /// result is false with no native call.
	  /// </summary>
	  public static bool operator== (Sketchup.ImportResultsKit a, Sketchup.ImportResultsKit b) { if(object.ReferenceEquals(a, b)) { return true; } if(object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null)) { return false; } return a.Equals(b); }
	  public static bool operator!= (Sketchup.ImportResultsKit a, Sketchup.ImportResultsKit b) { return !(a == b); }
	  /// <summary>
	  /// Mixes the hash of ObjectType() through XORs, shifts and a multiply in int arithmetic. For
	  /// a value hashing to 1: 1 ^ 61 = 60, 60 + (60 &lt;&lt; 3) = 540, 540 ^ (540 &gt;&gt; 4) = 573;
	  /// the multiply then overflows and wraps in the default unchecked context before the last
	  /// shift-XOR.
	  /// </summary>
	  public override int GetHashCode() { int hash = ObjectType().GetHashCode(); hash = (hash ^ 61) ^ (hash >> 16); hash += hash << 3; hash ^= hash >> 4; hash *= 668265261; hash ^= hash >> 15; return hash; }
	  /// <summary>
	  /// The comparison is done natively; a null argument is sent as a zero handle rather than
	  /// rejected.
	  /// </summary>
	  public bool Equals(Sketchup.ImportResultsKit in_kit) { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_Equals(cptr, Sketchup.ImportResultsKit.getCPtr(in_kit)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  /// <summary>
	  /// Output keys are created empty so the native call can fill them. If a filled key's Type
	  /// differs from its ObjectType, castObject re-wraps it as the type the native side reports,
	  /// and the result is cast back to SegmentKey.
	  /// </summary>
	  public bool ShowTarget(out HPS.SegmentKey out_target, out HPS.SegmentKey out_library) { out_target = new HPS.SegmentKey(); out_library = new HPS.SegmentKey(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ShowTarget_0(cptr, HPS.SegmentKey.getCPtr(out_target), HPS.SegmentKey.getCPtr(out_library)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_target.Type() != out_target.ObjectType()) out_target = (HPS.SegmentKey)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_target);
	    if (out_library.Type() != out_library.ObjectType()) out_library = (HPS.SegmentKey)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_library);
	    return ret_val; }
	  /// <summary>
	  /// Same fill-then-recast pattern for the Model form of the target.
	  /// </summary>
	  public bool ShowTarget(out HPS.Model out_model) { out_model = new HPS.Model(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ShowTarget_1(cptr, HPS.Model.getCPtr(out_model)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_model.Type() != out_model.ObjectType()) out_model = (HPS.Model)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_model);
	    return ret_val; }
	  /// <summary>
	  /// Fill-then-recast for the portfolio key; the native bool is returned unchanged.
	  /// </summary>
	  public bool ShowPortfolio(out HPS.PortfolioKey out_portfolio) { out_portfolio = new HPS.PortfolioKey(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ShowPortfolio(cptr, HPS.PortfolioKey.getCPtr(out_portfolio)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_portfolio.Type() != out_portfolio.ObjectType()) out_portfolio = (HPS.PortfolioKey)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_portfolio);
	    return ret_val; }
	  /// <summary>
	  /// Fill-then-recast for the view.
	  /// </summary>
	  public bool ShowView(out HPS.View out_view) { out_view = new HPS.View(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ShowView(cptr, HPS.View.getCPtr(out_view)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_view.Type() != out_view.ObjectType()) out_view = (HPS.View)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_view);
	    return ret_val; }
	  /// <summary>
	  /// Fill-then-recast for the main camera kit.
	  /// </summary>
	  public bool ShowMainCamera(out HPS.CameraKit out_camera) { out_camera = new HPS.CameraKit(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ShowMainCamera(cptr, HPS.CameraKit.getCPtr(out_camera)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_camera.Type() != out_camera.ObjectType()) out_camera = (HPS.CameraKit)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_camera);
	    return ret_val; }
	  /// <summary>
	  /// out_cameras starts as an empty array. The native call returns two native arrays, and each
	  /// is wrapped with ownership, copied into a managed array by ShowArray, and then disposed.
	  /// </summary>
	  public bool ShowScenes(out string[] out_names, out HPS.CameraKit[] out_cameras) {	    out_cameras = new HPS.CameraKit[0];
	    var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportResultsKit_ShowScenes(cptr, out var out_names_16161, out var out_cameras_16161); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    // Passing true gives the wrapper ownership of the native name array, which the following
	    // Dispose frees once the strings are copied out.
	    HPS.UTF8Array ns_out_names = new HPS.UTF8Array(out_names_16161, true);
	    ns_out_names.ShowArray(out out_names);
	    ns_out_names.Dispose();
	    HPS.CameraKitArray ns_out_cameras = new HPS.CameraKitArray(out_cameras_16161, true); ns_out_cameras.ShowArray(out out_cameras);
	    ns_out_cameras.Dispose();
	    // Unlike the single-value Show methods, every camera goes through castObject with no prior
	    // Type and ObjectType comparison.
	    for(var i=0; i<out_cameras.Length; ++i){out_cameras[i] = (HPS.CameraKit)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_cameras[i]);}
	    return ret_val; }
	}
	/// <summary>
	/// Wraps the native notifier that File.Import returns; GetResults reads what the import
	/// produced.
	/// </summary>
	public class ImportNotifier : IONotifier {
	  internal ImportNotifier(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { 
	  }
	  /// <summary>
	  /// Routes deletion to the notifier's own native destructor.
	  /// </summary>
	  protected internal override void deleteCptr() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportNotifier_delete(cptr); }
	  ~ImportNotifier() { Dispose(); }
	  /// <summary>
	  /// Same release order as the results kit: own destructor, zero the inherited handle, then
	  /// base.Dispose.
	  /// </summary>
	  public override void Dispose() {
	    lock(this) {
	      if(cptr.Handle != IntPtr.Zero) { 
	        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
	 cptr = new HandleRef(null,IntPtr.Zero); }
	      GC.SuppressFinalize(this);
	     base.Dispose();
	    }
	  } 
	  /// <summary>
	  /// Creates a new native notifier owned by this wrapper.
	  /// </summary>
	  public ImportNotifier() : this(IntPtr.Zero, false) { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportNotifier_ImportNotifier_0(); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  public ImportNotifier(Sketchup.ImportNotifier in_that) : this(IntPtr.Zero, false) { if(in_that == null) { return;} var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportNotifier_ImportNotifier_1(Sketchup.ImportNotifier.getCPtr(in_that)); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  /// <summary>
	  /// Builds a Sketchup notifier from any IONotifier handle through a native copy; a null
	  /// argument leaves an empty wrapper.
	  /// </summary>
	  public ImportNotifier(IONotifier in_that) : this(IntPtr.Zero, false) { if(in_that == null) { return;} var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportNotifier_ImportNotifier_2(IONotifier.getCPtr(in_that)); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  public override Type ObjectType() { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportNotifier_ObjectType(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  /// <summary>
	  /// Passes both handles to native assignment; this wrapper's handle and ownership stay as they
	  /// are.
	  /// </summary>
	  public void Assign(Sketchup.ImportNotifier in_that) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportNotifier_Assign(cptr, Sketchup.ImportNotifier.getCPtr(in_that)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  /// <summary>
	  /// Wraps the returned pointer as an owned results kit before the pending-exception check, so
	  /// the pointer is already owned when an exception is thrown.
	  /// </summary>
	  public Sketchup.ImportResultsKit GetResults() { Sketchup.ImportResultsKit tmp_results_kit = new Sketchup.ImportResultsKit(HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportNotifier_GetResults(cptr), true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return tmp_results_kit; }
	}
	/// <summary>
	/// Write side of an import: each Set method stores one option natively and returns this, so
	/// calls chain, as in GetDefault().SetHiddenData(true).SetMetaData(false).
	/// </summary>
	public class ImportOptionsKit : SprocketKit {
	  internal ImportOptionsKit(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { 
	  }
	  /// <summary>
	  /// Routes deletion to the options-kit destructor for the inherited handle.
	  /// </summary>
	  protected internal override void deleteCptr() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_delete(cptr); }
	  ~ImportOptionsKit() { Dispose(); }
	  public override void Dispose() {
	    lock(this) {
	      if(cptr.Handle != IntPtr.Zero) { 
	        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
	 cptr = new HandleRef(null,IntPtr.Zero); }
	      GC.SuppressFinalize(this);
	     base.Dispose();
	    }
	  } 
	  /// <summary>
	  /// Creates a new native options kit owned by this wrapper.
	  /// </summary>
	  public ImportOptionsKit() : this(IntPtr.Zero, false) { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ImportOptionsKit_0(); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  public ImportOptionsKit(Sketchup.ImportOptionsKit in_kit) : this(IntPtr.Zero, false) { if(in_kit == null) { return;} var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ImportOptionsKit_1(Sketchup.ImportOptionsKit.getCPtr(in_kit)); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  public override Type ObjectType() { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ObjectType(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  /// <summary>
	  /// Returns a new owned kit built from the native default options.
	  /// </summary>
	  public static Sketchup.ImportOptionsKit GetDefault() { var ret_val = new Sketchup.ImportOptionsKit(HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_GetDefault(), true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  public void Set(Sketchup.ImportOptionsKit in_kit) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_Set(cptr, Sketchup.ImportOptionsKit.getCPtr(in_kit)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  /// <summary>
	  /// As in the results kit, out_kit is always a newly created wrapper that the native side
	  /// fills.
	  /// </summary>
	  public void Show(out Sketchup.ImportOptionsKit out_kit) { out_kit = new Sketchup.ImportOptionsKit(); HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_Show(cptr, Sketchup.ImportOptionsKit.getCPtr(out_kit)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	  public override bool Empty() { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_Empty(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  public override bool Equals(object obj) { if(obj == null) { return false; } Sketchup.ImportOptionsKit kit_obj = obj as Sketchup.ImportOptionsKit; if(kit_obj == null) { return false; } return Equals(kit_obj); }
	  public static bool operator== (Sketchup.ImportOptionsKit a, Sketchup.ImportOptionsKit b) { if(object.ReferenceEquals(a, b)) { return true; } if(object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null)) { return false; } return a.Equals(b); }
	  public static bool operator!= (Sketchup.ImportOptionsKit a, Sketchup.ImportOptionsKit b) { return !(a == b); }
	  public override int GetHashCode() { int hash = ObjectType().GetHashCode(); hash = (hash ^ 61) ^ (hash >> 16); hash += hash << 3; hash ^= hash >> 4; hash *= 668265261; hash ^= hash >> 15; return hash; }
	  public bool Equals(Sketchup.ImportOptionsKit in_kit) { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_Equals(cptr, Sketchup.ImportOptionsKit.getCPtr(in_kit)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  /// <summary>
	  /// Two target overloads: a segment plus a library segment, or a Model. Null keys reach native
	  /// code as zero handles through getCPtr.
	  /// </summary>
	  public Sketchup.ImportOptionsKit SetTarget(HPS.SegmentKey in_target, HPS.SegmentKey in_library) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_SetTarget_0(cptr, HPS.SegmentKey.getCPtr(in_target), HPS.SegmentKey.getCPtr(in_library)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit SetTarget(HPS.Model in_model) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_SetTarget_1(cptr, HPS.Model.getCPtr(in_model)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit SetPortfolio(HPS.PortfolioKey in_portfolio) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_SetPortfolio(cptr, HPS.PortfolioKey.getCPtr(in_portfolio)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit SetView(HPS.View in_view) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_SetView(cptr, HPS.View.getCPtr(in_view)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  /// <summary>
	  /// Stores only the flag; how hidden data is treated during import is decided natively.
	  /// </summary>
	  public Sketchup.ImportOptionsKit SetHiddenData(bool in_state) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_SetHiddenData(cptr, in_state); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit SetMetaData(bool in_state) { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_SetMetaData(cptr, in_state); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  /// <summary>
	  /// Each Unset method also returns this, so clearing and setting can be mixed in one chain;
	  /// UnsetEverything clears all options at once.
	  /// </summary>
	  public Sketchup.ImportOptionsKit UnsetTarget() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_UnsetTarget(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit UnsetPortfolio() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_UnsetPortfolio(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit UnsetView() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_UnsetView(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit UnsetHiddenData() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_UnsetHiddenData(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit UnsetMetaData() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_UnsetMetaData(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  public Sketchup.ImportOptionsKit UnsetEverything() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_UnsetEverything(cptr); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return this; }
	  /// <summary>
	  /// Reads options back with the same fill-then-recast approach as ImportResultsKit; the bool
	  /// comes from the native call.
	  /// </summary>
	  public bool ShowTarget(out HPS.SegmentKey out_target, out HPS.SegmentKey out_library) { out_target = new HPS.SegmentKey(); out_library = new HPS.SegmentKey(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ShowTarget_0(cptr, HPS.SegmentKey.getCPtr(out_target), HPS.SegmentKey.getCPtr(out_library)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_target.Type() != out_target.ObjectType()) out_target = (HPS.SegmentKey)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_target);
	    if (out_library.Type() != out_library.ObjectType()) out_library = (HPS.SegmentKey)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_library);
	    return ret_val; }
	  public bool ShowTarget(out HPS.Model out_model) { out_model = new HPS.Model(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ShowTarget_1(cptr, HPS.Model.getCPtr(out_model)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_model.Type() != out_model.ObjectType()) out_model = (HPS.Model)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_model);
	    return ret_val; }
	  public bool ShowPortfolio(out HPS.PortfolioKey out_portfolio) { out_portfolio = new HPS.PortfolioKey(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ShowPortfolio(cptr, HPS.PortfolioKey.getCPtr(out_portfolio)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_portfolio.Type() != out_portfolio.ObjectType()) out_portfolio = (HPS.PortfolioKey)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_portfolio);
	    return ret_val; }
	  public bool ShowView(out HPS.View out_view) { out_view = new HPS.View(); var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ShowView(cptr, HPS.View.getCPtr(out_view)); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	    if (out_view.Type() != out_view.ObjectType()) out_view = (HPS.View)HPS.sprk_sketchup.HPSInternalTypeCast.castObject(out_view);
	    return ret_val; }
	  /// <summary>
	  /// The native call writes out_state directly, and its bool is returned unchanged.
	  /// </summary>
	  public bool ShowHiddenData(out bool out_state) { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ShowHiddenData(cptr, out out_state); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  public bool ShowMetaData(out bool out_state) { var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_ImportOptionsKit_ShowMetaData(cptr, out out_state); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	}
	/// <summary>
	/// Static entry point for starting an import; instances carry only the handle-ownership pattern
	/// of the outer class.
	/// </summary>
	public class File : System.IDisposable {
	  protected HandleRef cptr; 
	  protected bool cMemOwn; 
	  internal File(System.IntPtr cPtr, bool cMemoryOwn) { 
	    cMemOwn = cMemoryOwn; 
	    cptr = new HandleRef(this, cPtr); 
	  } 
	  /// <summary>
	  /// Deletes an owned non-zero pointer before adopting the new one, exactly as in the outer
	  /// class.
	  /// </summary>
	  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
	    if(cptr.Handle != IntPtr.Zero && cMemOwn) { deleteCptr(); }
	    cMemOwn = cMemoryOwn; 
	    cptr = new HandleRef(this, in_cptr); 
	     
	  }
	  internal static HandleRef getCPtr(Sketchup.File obj, bool takeCMemoryOwn=false) { 
	    if(obj != null) { if(takeCMemoryOwn){ obj.cMemOwn = false; }
	    return obj.cptr; } else { return new HandleRef(null,IntPtr.Zero); } 
	  } 
	  protected internal virtual void deleteCptr() { HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_File_delete(cptr); }
	  ~File() { Dispose(); }
	  public virtual void Dispose() {
	    lock(this) {
	      if(cptr.Handle != IntPtr.Zero) { 
	        if(cMemOwn) { cMemOwn = false; deleteCptr(); }
	 cptr = new HandleRef(null,IntPtr.Zero); }
	      GC.SuppressFinalize(this);
	    }
	  } 
	  /// <summary>
	  /// Marshals the file name and the options handle to the native importer and wraps the
	  /// returned notifier with ownership; a null options kit is sent as a zero handle. The
	  /// exception check follows the wrapping, so a notifier created before a native error is still
	  /// owned and released by its finalizer.
	  /// </summary>
	  public static Sketchup.ImportNotifier Import(string in_file_name, Sketchup.ImportOptionsKit in_options) { var ret_val = new Sketchup.ImportNotifier(HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_File_Import(in_file_name, Sketchup.ImportOptionsKit.getCPtr(in_options)), true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); } return ret_val; }
	  /// <summary>
	  /// Follows the same null and ownership rules as the other copy constructors.
	  /// </summary>
	  public File(Sketchup.File in_that) : this(IntPtr.Zero, false) { if(in_that == null) { return;} var ret_val = HPS_pinvoke_hps_sprk_sketchup.HPS_Sketchup_File_File(Sketchup.File.getCPtr(in_that)); rebind(ret_val, true); if(HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Pending) { throw HPS_pinvoke_hps_sprk_sketchup.HPSPendingException.Get(); }
	  }
	}
      }
    }
