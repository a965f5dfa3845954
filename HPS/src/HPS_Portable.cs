/*
 * Wraps native HPS objects through P/Invoke: a kit of stream export settings, a notifier returned
 * by export, static entry points that import and export files or in-memory buffers, and a style
 * handle. Each wrapper holds a native handle in cptr and an ownership flag, cMemOwn; the flag
 * decides whether Dispose, the finalizer or rebind deletes the native object. Most public methods
 * pass cptr to an HPS_pinvoke function and then check HPSPendingException.Pending, so a native
 * error is rethrown as a managed exception before any result is used. ExportOptionsKit setters
 * return the kit itself so calls can be chained, and the options kit built here is what
 * File.Export consumes.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS {
public partial class Stream : IDisposable {
public partial class ExportOptionsKit : Kit {
  /// <summary>
  /// Returns false for null or for any object that is not an ExportOptionsKit; otherwise the typed
  /// overload asks the native side to compare the settings.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null)
      return false;
    ExportOptionsKit o = obj as ExportOptionsKit;
    // The cast to object makes this a plain reference test against null instead of going through
    // the overloaded == operator defined below.
    if ((object)o == null) return false;
    return Equals(o);
  }
  /// <summary>
  /// The same reference, including both null, is equal; exactly one null is unequal; otherwise the
  /// native Equals decides, so two distinct wrappers with identical settings compare equal.
  /// </summary>
  public static bool operator ==(ExportOptionsKit a, ExportOptionsKit b) {
    if ((object)a == (object)b) return true;
    if ((object)a == null || (object)b == null) return false;
    return a.Equals(b);
  }
  public static bool operator !=(ExportOptionsKit a, ExportOptionsKit b) {
    return !(a == b);
  }
  /// <summary>
  /// The hash depends only on ObjectType(), not on any setting, so kits with different settings can
  /// share a hash; this keeps it consistent with Equals, because kits the native side calls equal
  /// get the same value here.
  /// </summary>
  public override int GetHashCode() {
    int a = ObjectType().GetHashCode();
    // Mixes the bits with xor, shift and add steps; for an input of 0 this line gives 61, the next
    // gives 61 + 488 = 549, and the one after gives 549 ^ 34 = 519.
    a = ((a ^ 61) ^ (a >> 16));
    a = (a + (a << 3));
    a = a ^ (a >> 4);
    // Multiplication overflow wraps around in C#'s default unchecked arithmetic instead of
    // throwing.
    a = (a * 0x27d4eb2d);
    a = a ^ (a >> 15);
    return a;
  }
  public bool Equals(ExportOptionsKit in_kit) {
      bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_Equals(cptr, HPS.Kit.getCPtr(in_kit));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  /// <summary>
  /// Passing false to getCPtr leaves ownership of the native toolkit with the caller's Toolkit
  /// wrapper; the kit receives the settings through the native call.
  /// </summary>
  public ExportOptionsKit SetToolkit(Toolkit in_toolkit) {
      HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetToolkit(cptr, Object.getCPtr(in_toolkit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetDefaultCamera(CameraKit in_camera) {
      HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetDefaultCamera(cptr, HPS.CameraKit.getCPtr(in_camera));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// Each compression setting comes in two overloads, one with an explicit bit count and one with
  /// only the on/off state; the _0 and _1 suffixes select the matching native entry point.
  /// </summary>
  public ExportOptionsKit SetVertexCompression(bool in_state, uint in_bits_per_vertex) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetVertexCompression_0(cptr, in_state, in_bits_per_vertex);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetVertexCompression(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetVertexCompression_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetNormalCompression(bool in_state, uint in_bits_per_normal) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetNormalCompression_0(cptr, in_state, in_bits_per_normal);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetNormalCompression(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetNormalCompression_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetParameterCompression(bool in_state, uint in_bits_per_parameter) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetParameterCompression_0(cptr, in_state, in_bits_per_parameter);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetParameterCompression(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetParameterCompression_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetColorCompression(bool in_state, uint in_bits_per_color) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetColorCompression_0(cptr, in_state, in_bits_per_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetColorCompression(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetColorCompression_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetIndexCompression(bool in_state, uint in_bits_per_index) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetIndexCompression_0(cptr, in_state, in_bits_per_index);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetIndexCompression(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetIndexCompression_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// Connectivity compression takes only a state, with no bit count to pass.
  /// </summary>
  public ExportOptionsKit SetConnectivityCompression(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetConnectivityCompression(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetSerializeTristrips(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetSerializeTristrips(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// Image compression takes a float quality where the other compression settings take a bit count.
  /// </summary>
  public ExportOptionsKit SetImageCompression(bool in_state, float in_quality) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetImageCompression_0(cptr, in_state, in_quality);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit SetImageCompression(bool in_state) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetImageCompression_1(cptr, in_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// Each Unset call clears one setting on the native kit, so a later Show call for it can report
  /// that nothing is set.
  /// </summary>
  public ExportOptionsKit UnsetToolkit() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetToolkit(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetDefaultCamera() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetDefaultCamera(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetVertexCompression() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetVertexCompression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetNormalCompression() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetNormalCompression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetParameterCompression() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetParameterCompression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetColorCompression() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetColorCompression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetIndexCompression() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetIndexCompression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetConnectivityCompression() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetConnectivityCompression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetImageCompression() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetImageCompression(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  public ExportOptionsKit UnsetSerializeTristrips() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetSerializeTristrips(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// Clears every setting in one native call, instead of calling each Unset method in turn.
  /// </summary>
  public ExportOptionsKit UnsetEverything() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
  /// <summary>
  /// A fresh Toolkit is created first so the native call has a target to fill; the bool it returns
  /// is passed back unchanged.
  /// </summary>
  public bool ShowToolkit(out Toolkit out_toolkit) {
    out_toolkit = new Toolkit();
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowToolkit(cptr, Object.getCPtr(out_toolkit, false));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowDefaultCamera(out CameraKit out_camera) {
    // As with the toolkit, an empty CameraKit is allocated so the native side can copy the stored
    // camera into it.
    out_camera = new CameraKit();
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowDefaultCamera(cptr, HPS.CameraKit.getCPtr(out_camera));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    // When the runtime Type of the filled camera differs from what ObjectType reports,
    // HPSInternalTypeCast swaps in the wrapper that matches the actual type.
    if(!(out_camera.Type() == out_camera.ObjectType())) out_camera = (CameraKit)global::HPS.hps.HPSInternalTypeCast.castObject(out_camera);
    return returnValue;
  }
  public bool ShowVertexCompression(out bool out_state, out uint out_bits_per_vertex) {
    // Both out values are written directly by the native call; the bool result comes from the
    // native side unchanged.
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowVertexCompression(cptr, out out_state, out out_bits_per_vertex);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowNormalCompression(out bool out_state, out uint out_bits_per_normal) {
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowNormalCompression(cptr, out out_state, out out_bits_per_normal);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowParameterCompression(out bool out_state, out uint out_bits_per_parameter) {
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowParameterCompression(cptr, out out_state, out out_bits_per_parameter);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowColorCompression(out bool out_state, out uint out_bits_per_color) {
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowColorCompression(cptr, out out_state, out out_bits_per_color);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowIndexCompression(out bool out_state, out uint out_bits_per_index) {
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowIndexCompression(cptr, out out_state, out out_bits_per_index);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowConnectivityCompression(out bool out_state) {
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowConnectivityCompression(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowImageCompression(out bool out_state, out float out_quality) {
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowImageCompression(cptr, out out_state, out out_quality);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public bool ShowSerializeTristrips(out bool out_state) {
    bool returnValue = HPS_pinvoke.HPS_Stream_ExportOptionsKit_ShowSerializeTristrips(cptr, out out_state);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  /// <summary>
  /// The handler is put into ExportEventHandler's cache, keyed by this kit and in_type, before the
  /// native call; if that call leaves an exception pending, the entry is removed again so the cache
  /// does not hold a handler the native kit never accepted.
  /// </summary>
  public ExportOptionsKit SetEventHandler(ExportEventHandler in_handler, IntPtr in_type) {
      HPS.Stream.ExportEventHandler.StoreCachedObject(in_handler, this, in_type);
      HPS_pinvoke.HPS_Stream_ExportOptionsKit_SetEventHandler(cptr, HPS.Stream.ExportEventHandler.getCPtr(in_handler), in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      HPS.Stream.ExportEventHandler.RemoveCachedObject(in_handler, this, in_type);
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return this;
  }
  /// <summary>
  /// The cache entry is removed only after the native unset succeeds; if an exception is thrown
  /// first, the cached handler stays registered.
  /// </summary>
  public ExportOptionsKit UnsetEventHandler(IntPtr in_type) {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetEventHandler(cptr, in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    HPS.Stream.ExportEventHandler.RemoveCachedObject(this, in_type);
    return this;
  }
  /// <summary>
  /// Clears all event handlers on the native kit in one call.
  /// </summary>
  public ExportOptionsKit UnsetEventHandlers() {
    HPS_pinvoke.HPS_Stream_ExportOptionsKit_UnsetEventHandlers(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return this;
  }
}
/// <summary>
/// Managed wrapper for the notifier that export returns; it relies on the handle and ownership
/// fields inherited through IONotifier.
/// </summary>
public class ExportNotifier : IONotifier {
  internal ExportNotifier(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  /// <summary>
  /// Called only from Dispose, and only while this wrapper owns the native notifier.
  /// </summary>
  protected internal override void deleteCptr() { HPS_pinvoke.HPS_Stream_ExportNotifier_delete(cptr); }
  /// <summary>
  /// The finalizer routes through Dispose, so the native notifier is freed even when Dispose is
  /// never called explicitly.
  /// </summary>
  ~ExportNotifier() {
    Dispose();
  }
  /// <summary>
  /// The lock serializes Dispose against another thread running it at the same time; cMemOwn is
  /// cleared before deleteCptr so a second call cannot free the native object twice, and the handle
  /// is then zeroed.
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
      GC.SuppressFinalize(this);
      // Runs after this class has zeroed its own handle and dropped ownership.
      base.Dispose();
    }
  }
  /// <summary>
  /// Chains to the internal constructor with a zero handle, then rebind adopts a newly created
  /// native notifier and takes ownership; rebind deletes nothing here because the current handle is
  /// zero.
  /// </summary>
  public ExportNotifier()
    : this(IntPtr.Zero, false) {
      IntPtr returnValue = HPS_pinvoke.HPS_Stream_ExportNotifier_ExportNotifier_0();
      rebind(returnValue, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// A null source leaves a wrapper with a zero handle and no ownership instead of throwing.
  /// </summary>
  public ExportNotifier(ExportNotifier in_that)
    : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
      // The native side builds a separate copy of in_that, which this wrapper then owns.
      IntPtr returnValue = HPS_pinvoke.HPS_Stream_ExportNotifier_ExportNotifier_1(HPS.Stream.ExportNotifier.getCPtr(in_that));
      rebind(returnValue, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Builds an ExportNotifier from any IONotifier; a null source is handled the same way as in the
  /// constructor above.
  /// </summary>
  public ExportNotifier(IONotifier in_that)
    : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
      IntPtr returnValue = HPS_pinvoke.HPS_Stream_ExportNotifier_ExportNotifier_2(HPS.IONotifier.getCPtr(in_that));
      rebind(returnValue, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  public override Type ObjectType() {
    Type returnValue = HPS_pinvoke.HPS_Stream_ExportNotifier_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  /// <summary>
  /// Copies in_that's native state into the object this wrapper already holds; the handle and
  /// ownership flag are not changed.
  /// </summary>
  public void Assign(ExportNotifier in_that) {
      HPS_pinvoke.HPS_Stream_ExportNotifier_Assign(cptr, HPS.Stream.ExportNotifier.getCPtr(in_that));
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
}
/// <summary>
/// Holds only static import/export calls and a copy constructor; the handle fields follow the same
/// ownership scheme as the other wrappers.
/// </summary>
public class File : IDisposable {
  protected HandleRef cptr;
  protected bool cMemOwn;
  /// <summary>
  /// Stores the handle as given; cMemoryOwn decides whether this wrapper later deletes it.
  /// </summary>
  internal File(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Frees the current native object first if this wrapper owns it, then adopts cPtr with the new
  /// ownership flag; rebinding to a handle it does not own never deletes anything.
  /// </summary>
  internal void rebind(IntPtr cPtr, bool cMemoryOwn) {
    if (cptr.Handle != IntPtr.Zero && cMemOwn)
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// With takeCMemoryOwn true the caller takes over the native object and this wrapper will no
  /// longer delete it; a null wrapper yields a zero HandleRef.
  /// </summary>
  internal static HandleRef getCPtr(File obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else
      return new HandleRef(null, IntPtr.Zero);
  }
  protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_Stream_File_delete(cptr); }
  ~File() {
    Dispose();
  }
  /// <summary>
  /// Same teardown as ExportNotifier.Dispose: under a lock, delete only when owned, clear ownership
  /// first, then zero the handle.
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
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The returned notifier owns the native object the import call created, so disposing it frees
  /// that object.
  /// </summary>
  public static ImportNotifier Import(string in_file_name, ImportOptionsKit in_options) {
    ImportNotifier returnValue = new ImportNotifier(HPS_pinvoke.HPS_Stream_File_Import_0(in_file_name, HPS.Stream.ImportOptionsKit.getCPtr(in_options)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public static ImportNotifier Import(byte[][] in_hsf_buffers, ImportOptionsKit in_options) {
    ImportNotifier returnValue;
    // The managed buffers are converted into a native-side array for the call; the finally block
    // disposes it even when a pending exception is thrown.
    ByteArrayArray data = new ByteArrayArray(in_hsf_buffers);
    try {
    returnValue = new ImportNotifier(HPS_pinvoke.HPS_Stream_File_Import_1(data.getCPtr(), HPS.Stream.ImportOptionsKit.getCPtr(in_options)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    } finally {
    data.Dispose();
    }
    return returnValue;
  }
  /// <summary>
  /// Reports through the caller's existing notifier instead of creating a new one.
  /// </summary>
  public static void Import(string in_file_name, ImportOptionsKit in_options, ImportNotifier in_notifier) {
      HPS_pinvoke.HPS_Stream_File_Import_2(in_file_name, HPS.Stream.ImportOptionsKit.getCPtr(in_options), HPS.Stream.ImportNotifier.getCPtr(in_notifier));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
  /// <summary>
  /// Same buffer handling as the buffer-based Import above, but the result goes into the supplied
  /// notifier.
  /// </summary>
  public static void Import(byte[][] in_hsf_buffers, ImportOptionsKit in_options, ImportNotifier in_notifier) {
    ByteArrayArray data = new ByteArrayArray(in_hsf_buffers);
    try {
      HPS_pinvoke.HPS_Stream_File_Import_3(data.getCPtr(), HPS.Stream.ImportOptionsKit.getCPtr(in_options), HPS.Stream.ImportNotifier.getCPtr(in_notifier));
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    } finally {
    data.Dispose();
    }
  }
  /// <summary>
  /// Writes in_segment to a file with the given options and returns a notifier that owns the native
  /// result.
  /// </summary>
  public static ExportNotifier Export(string in_file_name, SegmentKey in_segment, ExportOptionsKit in_options) {
    ExportNotifier returnValue = new ExportNotifier(HPS_pinvoke.HPS_Stream_File_Export_0(in_file_name, HPS.SegmentKey.getCPtr(in_segment), HPS.Stream.ExportOptionsKit.getCPtr(in_options)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return returnValue;
  }
  public static ExportNotifier Export(SegmentKey in_segment, ExportOptionsKit in_options, out byte[][] out_hsf_buffers) {
    ExportNotifier returnValue;
    IntPtr out0;
      // The native call writes a handle to its buffer array into out0 while returning the notifier
      // pointer.
      returnValue = new ExportNotifier(HPS_pinvoke.HPS_Stream_File_Export_1(HPS.SegmentKey.getCPtr(in_segment), HPS.Stream.ExportOptionsKit.getCPtr(in_options), out out0), true);
    // If an exception is pending, it is thrown here before out0 is wrapped or any buffers are
    // copied.
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      // Wrapping out0 with ownership true makes this array responsible for the native buffers;
      // ShowArray copies them into managed byte arrays, and Dispose then releases the native copy.
      ByteArrayArray out_hsf_buffersArray = new ByteArrayArray(out0, true);
      out_hsf_buffersArray.ShowArray(out out_hsf_buffers);
      out_hsf_buffersArray.Dispose();
    return returnValue;
  }
  /// <summary>
  /// Copy constructor: a null source leaves a zero handle, otherwise the wrapper owns a new native
  /// copy of the file object.
  /// </summary>
  public File(File in_that)
    : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
      IntPtr returnValue = HPS_pinvoke.HPS_Stream_File_File(HPS.Stream.File.getCPtr(in_that));
      rebind(returnValue, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
}
}
/// <summary>
/// Managed handle wrapper for a native style, with the same ownership and disposal rules as File.
/// </summary>
public class Style : IDisposable {
  protected HandleRef cptr;
  protected bool cMemOwn;
  internal Style(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Deletes the native object only if it is currently owned, then takes on the new handle and
  /// ownership flag.
  /// </summary>
  internal void rebind(IntPtr cPtr, bool cMemoryOwn) {
    if (cptr.Handle != IntPtr.Zero && cMemOwn)
      deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Passing takeCMemoryOwn hands deletion duty to the receiver; a null wrapper gives a zero
  /// HandleRef.
  /// </summary>
  internal static HandleRef getCPtr(Style obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else
      return new HandleRef(null, IntPtr.Zero);
  }
  protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_Style_delete(cptr); }
  ~Style() {
    Dispose();
  }
  /// <summary>
  /// Safe to call more than once: the zero handle and cleared flag turn later calls into a
  /// GC.SuppressFinalize only.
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
      GC.SuppressFinalize(this);
    }
  }
  /// <summary>
  /// The two values map to the native enum values 0 and 1 and must keep those numbers.
  /// </summary>
  public enum Type : uint {
    Segment = 0,
    Named = 1
  }
  /// <summary>
  /// Marked as flags so members combine bitwise: And | Or yields 3, and None (0) means no bit is
  /// set.
  /// </summary>
  [Flags]
  public enum AppendMode : uint {
    None = 0,
    And = 1,
    Or = 2
  }
  /// <summary>
  /// A null source leaves an empty wrapper; otherwise the native side builds a copy that this
  /// wrapper owns.
  /// </summary>
  public Style(Style in_that)
    : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
      IntPtr returnValue = HPS_pinvoke.HPS_Style_Style(HPS.Style.getCPtr(in_that));
      rebind(returnValue, true);
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }
}
}
