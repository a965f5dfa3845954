/*
 * Binds the managed wrappers to the native hps_sprk_html library and carries native errors
 * back as managed exceptions. Native functions report an error by calling one of eight registered
 * callbacks. Each callback builds a managed exception and parks it for the current thread in
 * HPSPendingException, and every wrapper checks Pending after its native call and throws what
 * Get returns. Registration happens once, when this pinvoke class is first used and its static
 * constructor creates the helper. A separate cast class turns a generic Event into its specific
 * subtype by comparing native class IDs cached at type initialization.
 */
using global::System;
using global::System.Runtime.InteropServices;
using System.Security;

namespace HPS {
internal class HPS_pinvoke_hps_sprk_html
{
  /// <summary>
  /// Strings in every import below are marshalled as UTF-16.
  /// </summary>
  internal const CharSet CHARSET = CharSet.Unicode;
  internal const String HPSDLL = "hps_sprk_html";
  
  /// <summary>
  /// Creating the helper here runs its static constructor, which registers the exception callbacks
  /// with the native library before the first native call made through this class.
  /// </summary>
  protected static HPSExceptionHelper hpsExceptionHelper;
  static HPS_pinvoke_hps_sprk_html() {
    hpsExceptionHelper = new HPSExceptionHelper();
  }
  /// <summary>
  /// Any native error during export comes back through a callback and is left pending for the
  /// managed caller to throw.
  /// </summary>
  [DllImport(HPS_pinvoke_hps_sprk_html.HPSDLL, CharSet = HPS_pinvoke_hps_sprk_html.CHARSET, EntryPoint="CSharp_HPS_HTML_File_Export")]
  public static extern void HPS_HTML_File_Export(HandleRef in_key_path, System.String in_file_name, System.String in_template_name);
  
  /// <summary>
  /// The File copy constructor adopts the returned pointer with ownership, so it is later freed
  /// through HPS_HTML_File_delete.
  /// </summary>
  [DllImport(HPS_pinvoke_hps_sprk_html.HPSDLL, CharSet = HPS_pinvoke_hps_sprk_html.CHARSET, EntryPoint="CSharp_HPS_HTML_File_File")]
  public static extern IntPtr HPS_HTML_File_File(HandleRef in_that);
  
  [DllImport(HPS_pinvoke_hps_sprk_html.HPSDLL, CharSet = HPS_pinvoke_hps_sprk_html.CHARSET, EntryPoint="CSharp_HPS_HTML_File_delete")]
  public static extern void HPS_HTML_File_delete(HandleRef obj);
  
  [DllImport(HPS_pinvoke_hps_sprk_html.HPSDLL, CharSet = HPS_pinvoke_hps_sprk_html.CHARSET, EntryPoint="CSharp_HPS_HTML_HTML")]
  public static extern IntPtr HPS_HTML_HTML(HandleRef in_that);
  
  [DllImport(HPS_pinvoke_hps_sprk_html.HPSDLL, CharSet = HPS_pinvoke_hps_sprk_html.CHARSET, EntryPoint="CSharp_HPS_HTML_delete")]
  public static extern void HPS_HTML_delete(HandleRef obj);

  /// <summary>
  /// Holds one delegate per native exception kind; each turns a native error message into the
  /// matching managed exception and stores it as pending for the current thread.
  /// </summary>
  protected class HPSExceptionHelper {

    /// <summary>
    /// Every kind shares this signature; result is used only by the IO kind.
    /// </summary>
    public delegate void ExceptionDelegate(string message, int result);

    /// <summary>
    /// The delegates live in static fields so they stay reachable, and are not garbage collected,
    /// for as long as native code may call through the function pointers made from them.
    /// </summary>
    private static ExceptionDelegate HPS_AbstractMethodExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_AbstractMethodException);
    /// <summary>
    /// Arguments are matched by position, so the order of these eight parameters decides which
    /// managed exception each native error slot becomes.
    /// </summary>
    [DllImport(HPS_pinvoke_hps_sprk_html.HPSDLL, EntryPoint="CSharp_HPSRegisterExceptionCallbacks")]
    public static extern void HPSRegisterExceptionCallbacks(
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_AbstractMethodExceptionDelegate,
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_ExceptionDelegate,
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_InvalidObjectExceptionDelegate,
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate,
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate,
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_InvalidLicenseExceptionDelegate,
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_InvalidOperationExceptionDelegate,
          HPS_pinvoke_hps_sprk_html.HPSExceptionHelper.ExceptionDelegate HPS_IOExceptionDelegate);

    /// <summary>
    /// Marks the method as a native callback target for Mono's ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_AbstractMethodException(string message, int result) {
      // Get is evaluated before Set runs, so an exception already pending on this thread is taken
      // and chained as the inner exception, and Set then finds the slot empty and does not throw.
      HPSPendingException.Set(new HPS.AbstractMethodException(message, HPSPendingException.Get()));
    }

    private static ExceptionDelegate HPS_ExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_Exception);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_Exception(string message, int result) {
      HPSPendingException.Set(new HPS.Exception(message, HPSPendingException.Get()));
    }

    private static ExceptionDelegate HPS_InvalidObjectExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_InvalidObjectException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_InvalidObjectException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidObjectException(message, HPSPendingException.Get()));
    }

    private static ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_IndexOutOfRangeException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_IndexOutOfRangeException(string message, int result) {
      HPSPendingException.Set(new HPS.IndexOutOfRangeException(message, HPSPendingException.Get()));
    }

    private static ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_InvalidSpecificationException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_InvalidSpecificationException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidSpecificationException(message, HPSPendingException.Get()));
    }

    private static ExceptionDelegate HPS_InvalidLicenseExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_InvalidLicenseException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_InvalidLicenseException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidLicenseException(message, HPSPendingException.Get()));
    }

    private static ExceptionDelegate HPS_InvalidOperationExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_InvalidOperationException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_InvalidOperationException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidOperationException(message, HPSPendingException.Get()));
    }

    private static ExceptionDelegate HPS_IOExceptionDelegate =
                    new ExceptionDelegate (SetPendingHPS_IOException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingHPS_IOException(string message, int result) {
      // Only this kind keeps the native result code, cast to IOResult without checking that it
      // names a defined member.
      HPSPendingException.Set(new HPS.IOException(message, (HPS.IOResult) result, HPSPendingException.Get()));
    }

    public HPSExceptionHelper() {
    }

    /// <summary>
    /// Static field initializers run before this body, so all eight delegates already exist when
    /// they are handed to native code; the body runs once per application domain.
    /// </summary>
    static HPSExceptionHelper() {
      HPSRegisterExceptionCallbacks(
          HPS_AbstractMethodExceptionDelegate,
          HPS_ExceptionDelegate,
          HPS_InvalidObjectExceptionDelegate,
          HPS_IndexOutOfRangeExceptionDelegate,
          HPS_InvalidSpecificationExceptionDelegate,
          HPS_InvalidLicenseExceptionDelegate,
          HPS_InvalidOperationExceptionDelegate,
          HPS_IOExceptionDelegate);
    }
  }

  /// <summary>
  /// Keeps at most one pending exception per thread, plus a count shared by all threads of how many
  /// threads currently hold one.
  /// </summary>
  public class HPSPendingException {
    /// <summary>
    /// Each thread has its own slot, so an error raised during one thread's native call is taken
    /// and thrown only on that thread.
    /// </summary>
    [ThreadStatic]
    private static System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads and changed only under the type lock.
    /// </summary>
    private static int numExceptionsPending = 0;

    public static bool Pending {
      get {
        bool pending = false;
        // The shared counter is tested first, so when no thread has anything pending the
        // thread-local slot is not read.
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set (System.Exception e) {
      // A second Set on a thread before any Get means an earlier error was never thrown; it is
      // reported with the new exception as the inner one instead of being silently overwritten.
      if (pendingException != null)
        throw new ApplicationException ("An earlier pending exception from unmanaged " +
                                        "code was missed and thus not thrown (" +
                                        pendingException.ToString() + ")", e);
      pendingException = e;
      // The counter is shared across threads, so its update is locked; the slot itself belongs to
      // one thread and needs no lock.
      lock (typeof(HPS_pinvoke_hps_sprk_html.HPSPendingException)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending on this thread; otherwise it hands the exception over
    /// once, clearing the slot and decrementing the counter, so a second Get returns null.
    /// </summary>
    public static System.Exception Get () {
      System.Exception result = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          result = pendingException;
          pendingException = null;
          lock (typeof(HPS_pinvoke_hps_sprk_html.HPSPendingException)) {
            numExceptionsPending--;
          }
        }
      }
      return result;
    }
  }
}
} // namespace HPS

namespace HPS.sprk_html {
/// <summary>
/// Turns a generic Event wrapper into the specific event wrapper whose native class ID it carries.
/// </summary>
internal class HPSInternalEventTypeCast
{
  /// <summary>
  /// Each ID is read once, at type initialization, from a default instance of that event type, and
  /// castEvent compares against these cached values.
  /// </summary>
  private static IntPtr idCameraChangedEvent = new CameraChangedEvent().GetClassID();
  private static IntPtr idCanvasDeletedEvent = new CanvasDeletedEvent().GetClassID();
  private static IntPtr idCaptureActivationEvent = new CaptureActivationEvent().GetClassID();
  private static IntPtr idComponentHiddenEvent = new ComponentHiddenEvent().GetClassID();
  private static IntPtr idComponentHighlightEvent = new ComponentHighlightEvent().GetClassID();
  private static IntPtr idComponentIsolatedEvent = new ComponentIsolatedEvent().GetClassID();
  private static IntPtr idComponentResetEvent = new ComponentResetEvent().GetClassID();
  private static IntPtr idComponentShownEvent = new ComponentShownEvent().GetClassID();
  private static IntPtr idErrorEvent = new ErrorEvent().GetClassID();
  private static IntPtr idFilterActivationEvent = new FilterActivationEvent().GetClassID();
  private static IntPtr idFocusLostEvent = new FocusLostEvent().GetClassID();
  private static IntPtr idHideKeyboardEvent = new HideKeyboardEvent().GetClassID();
  private static IntPtr idHighlightEvent = new HighlightEvent().GetClassID();
  private static IntPtr idImportStatusEvent = new ImportStatusEvent().GetClassID();
  private static IntPtr idInformationEvent = new InformationEvent().GetClassID();
  private static IntPtr idInputEvent = new InputEvent().GetClassID();
  private static IntPtr idKeyboardEvent = new KeyboardEvent().GetClassID();
  private static IntPtr idLayoutDeletedEvent = new LayoutDeletedEvent().GetClassID();
  private static IntPtr idLayoutDetachedEvent = new LayoutDetachedEvent().GetClassID();
  private static IntPtr idModelDeletedEvent = new ModelDeletedEvent().GetClassID();
  private static IntPtr idModelDetachedEvent = new ModelDetachedEvent().GetClassID();
  private static IntPtr idMouseEvent = new MouseEvent().GetClassID();
  private static IntPtr idShowKeyboardEvent = new ShowKeyboardEvent().GetClassID();
  private static IntPtr idSmoothTransitionCompleteEvent = new SmoothTransitionCompleteEvent().GetClassID();
  private static IntPtr idStandAloneWindowEvent = new StandAloneWindowEvent().GetClassID();
  private static IntPtr idStream_ExportStartedEvent = new Stream.ExportStartedEvent().GetClassID();
  private static IntPtr idStream_ImportCompletedEvent = new Stream.ImportCompletedEvent().GetClassID();
  private static IntPtr idTextInputEvent = new TextInputEvent().GetClassID();
  private static IntPtr idTimerTickEvent = new TimerTickEvent().GetClassID();
  private static IntPtr idTouchEvent = new TouchEvent().GetClassID();
  private static IntPtr idUpdateCompletedEvent = new UpdateCompletedEvent().GetClassID();
  private static IntPtr idViewDeletedEvent = new ViewDeletedEvent().GetClassID();
  private static IntPtr idViewDetachedEvent = new ViewDetachedEvent().GetClassID();
  private static IntPtr idWarningEvent = new WarningEvent().GetClassID();
  /// <summary>
  /// Compares obj's class ID with the cached IDs in order and wraps cPtr, not obj's own pointer, in
  /// a new instance of the first matching type with the given ownership. For example, an obj whose
  /// ID equals idMouseEvent returns new MouseEvent(cPtr, cMemOwn).
  /// </summary>
  public static Event castEvent(Event obj, IntPtr cPtr, bool cMemOwn) {
    IntPtr classId = obj.GetClassID();
    if (classId == idCameraChangedEvent) {
      return new CameraChangedEvent(cPtr, cMemOwn);
    }
    if (classId == idCanvasDeletedEvent) {
      return new CanvasDeletedEvent(cPtr, cMemOwn);
    }
    if (classId == idCaptureActivationEvent) {
      return new CaptureActivationEvent(cPtr, cMemOwn);
    }
    if (classId == idComponentHiddenEvent) {
      return new ComponentHiddenEvent(cPtr, cMemOwn);
    }
    if (classId == idComponentHighlightEvent) {
      return new ComponentHighlightEvent(cPtr, cMemOwn);
    }
    if (classId == idComponentIsolatedEvent) {
      return new ComponentIsolatedEvent(cPtr, cMemOwn);
    }
    if (classId == idComponentResetEvent) {
      return new ComponentResetEvent(cPtr, cMemOwn);
    }
    if (classId == idComponentShownEvent) {
      return new ComponentShownEvent(cPtr, cMemOwn);
    }
    if (classId == idErrorEvent) {
      return new ErrorEvent(cPtr, cMemOwn);
    }
    if (classId == idFilterActivationEvent) {
      return new FilterActivationEvent(cPtr, cMemOwn);
    }
    if (classId == idFocusLostEvent) {
      return new FocusLostEvent(cPtr, cMemOwn);
    }
    if (classId == idHideKeyboardEvent) {
      return new HideKeyboardEvent(cPtr, cMemOwn);
    }
    if (classId == idHighlightEvent) {
      return new HighlightEvent(cPtr, cMemOwn);
    }
    if (classId == idImportStatusEvent) {
      return new ImportStatusEvent(cPtr, cMemOwn);
    }
    if (classId == idInformationEvent) {
      return new InformationEvent(cPtr, cMemOwn);
    }
    if (classId == idInputEvent) {
      return new InputEvent(cPtr, cMemOwn);
    }
    if (classId == idKeyboardEvent) {
      return new KeyboardEvent(cPtr, cMemOwn);
    }
    if (classId == idLayoutDeletedEvent) {
      return new LayoutDeletedEvent(cPtr, cMemOwn);
    }
    if (classId == idLayoutDetachedEvent) {
      return new LayoutDetachedEvent(cPtr, cMemOwn);
    }
    if (classId == idModelDeletedEvent) {
      return new ModelDeletedEvent(cPtr, cMemOwn);
    }
    if (classId == idModelDetachedEvent) {
      return new ModelDetachedEvent(cPtr, cMemOwn);
    }
    if (classId == idMouseEvent) {
      return new MouseEvent(cPtr, cMemOwn);
    }
    if (classId == idShowKeyboardEvent) {
      return new ShowKeyboardEvent(cPtr, cMemOwn);
    }
    if (classId == idSmoothTransitionCompleteEvent) {
      return new SmoothTransitionCompleteEvent(cPtr, cMemOwn);
    }
    if (classId == idStandAloneWindowEvent) {
      return new StandAloneWindowEvent(cPtr, cMemOwn);
    }
    // Types nested in Stream are matched the same way as the top-level ones.
    if (classId == idStream_ExportStartedEvent) {
      return new Stream.ExportStartedEvent(cPtr, cMemOwn);
    }
    if (classId == idStream_ImportCompletedEvent) {
      return new Stream.ImportCompletedEvent(cPtr, cMemOwn);
    }
    if (classId == idTextInputEvent) {
      return new TextInputEvent(cPtr, cMemOwn);
    }
    if (classId == idTimerTickEvent) {
      return new TimerTickEvent(cPtr, cMemOwn);
    }
    if (classId == idTouchEvent) {
      return new TouchEvent(cPtr, cMemOwn);
    }
    if (classId == idUpdateCompletedEvent) {
      return new UpdateCompletedEvent(cPtr, cMemOwn);
    }
    if (classId == idViewDeletedEvent) {
      return new ViewDeletedEvent(cPtr, cMemOwn);
    }
    if (classId == idViewDetachedEvent) {
      return new ViewDetachedEvent(cPtr, cMemOwn);
    }
    if (classId == idWarningEvent) {
      return new WarningEvent(cPtr, cMemOwn);
    }
    // With no match obj comes back unchanged and no new wrapper takes cPtr, so cMemOwn has no
    // effect here.
    return obj;
  }
}
} // namespace HPS.sprk_html
