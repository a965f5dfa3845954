/*
 * Binds the managed wrappers to the native ralterix_sprk_html library and carries native errors
 * back as managed exceptions. Native functions report an error by calling one of eight registered
 * callbacks. Each callback builds a managed exception and parks it for the current thread in
 * RALTERIXPendingException, and every wrapper checks Pending after its native call and throws what
 * Get returns. Registration happens once, when this pinvoke class is first used and its static
 * constructor creates the helper. A separate cast class turns a generic Event into its specific
 * subtype by comparing native class IDs cached at type initialization.
 */
using global::System;
using global::System.Runtime.InteropServices;
using System.Security;

namespace RALTERIX {
internal class RALTERIX_pinvoke_ralterix_sprk_html
{
  /// <summary>
  /// Strings in every import below are marshalled as UTF-16.
  /// </summary>
  internal const CharSet CHARSET = CharSet.Unicode;
  internal const String HPSDLL = "ralterix_sprk_html";
  
  /// <summary>
  /// Creating the helper here runs its static constructor, which registers the exception callbacks
  /// with the native library before the first native call made through this class.
  /// </summary>
  protected static RALTERIXExceptionHelper ralterixExceptionHelper;
  static RALTERIX_pinvoke_ralterix_sprk_html() {
    ralterixExceptionHelper = new RALTERIXExceptionHelper();
  }
  /// <summary>
  /// Any native error during export comes back through a callback and is left pending for the
  /// managed caller to throw.
  /// </summary>
  [DllImport(RALTERIX_pinvoke_ralterix_sprk_html.HPSDLL, CharSet = RALTERIX_pinvoke_ralterix_sprk_html.CHARSET, EntryPoint="CSharp_RALTERIX_HTML_File_Export")]
  public static extern void RALTERIX_HTML_File_Export(HandleRef in_key_path, System.String in_file_name, System.String in_template_name);
  
  /// <summary>
  /// The File copy constructor adopts the returned pointer with ownership, so it is later freed
  /// through RALTERIX_HTML_File_delete.
  /// </summary>
  [DllImport(RALTERIX_pinvoke_ralterix_sprk_html.HPSDLL, CharSet = RALTERIX_pinvoke_ralterix_sprk_html.CHARSET, EntryPoint="CSharp_RALTERIX_HTML_File_File")]
  public static extern IntPtr RALTERIX_HTML_File_File(HandleRef in_that);
  
  [DllImport(RALTERIX_pinvoke_ralterix_sprk_html.HPSDLL, CharSet = RALTERIX_pinvoke_ralterix_sprk_html.CHARSET, EntryPoint="CSharp_RALTERIX_HTML_File_delete")]
  public static extern void RALTERIX_HTML_File_delete(HandleRef obj);
  
  [DllImport(RALTERIX_pinvoke_ralterix_sprk_html.HPSDLL, CharSet = RALTERIX_pinvoke_ralterix_sprk_html.CHARSET, EntryPoint="CSharp_RALTERIX_HTML_HTML")]
  public static extern IntPtr RALTERIX_HTML_HTML(HandleRef in_that);
  
  [DllImport(RALTERIX_pinvoke_ralterix_sprk_html.HPSDLL, CharSet = RALTERIX_pinvoke_ralterix_sprk_html.CHARSET, EntryPoint="CSharp_RALTERIX_HTML_delete")]
  public static extern void RALTERIX_HTML_delete(HandleRef obj);

  /// <summary>
  /// Holds one delegate per native exception kind; each turns a native error message into the
  /// matching managed exception and stores it as pending for the current thread.
  /// </summary>
  protected class RALTERIXExceptionHelper {

    /// <summary>
    /// Every kind shares this signature; result is used only by the IO kind.
    /// </summary>
    public delegate void ExceptionDelegate(string message, int result);

    /// <summary>
    /// The delegates live in static fields so they stay reachable, and are not garbage collected,
    /// for as long as native code may call through the function pointers made from them.
    /// </summary>
    private static ExceptionDelegate RALTERIX_AbstractMethodExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_AbstractMethodException);
    /// <summary>
    /// Arguments are matched by position, so the order of these eight parameters decides which
    /// managed exception each native error slot becomes.
    /// </summary>
    [DllImport(RALTERIX_pinvoke_ralterix_sprk_html.HPSDLL, EntryPoint="CSharp_RALTERIXRegisterExceptionCallbacks")]
    public static extern void RALTERIXRegisterExceptionCallbacks(
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_AbstractMethodExceptionDelegate,
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_ExceptionDelegate,
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_InvalidObjectExceptionDelegate,
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_IndexOutOfRangeExceptionDelegate,
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_InvalidSpecificationExceptionDelegate,
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_InvalidLicenseExceptionDelegate,
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_InvalidOperationExceptionDelegate,
          RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXExceptionHelper.ExceptionDelegate RALTERIX_IOExceptionDelegate);

    /// <summary>
    /// Marks the method as a native callback target for Mono's ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_AbstractMethodException(string message, int result) {
      // Get is evaluated before Set runs, so an exception already pending on this thread is taken
      // and chained as the inner exception, and Set then finds the slot empty and does not throw.
      RALTERIXPendingException.Set(new RALTERIX.AbstractMethodException(message, RALTERIXPendingException.Get()));
    }

    private static ExceptionDelegate RALTERIX_ExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_Exception);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_Exception(string message, int result) {
      RALTERIXPendingException.Set(new RALTERIX.Exception(message, RALTERIXPendingException.Get()));
    }

    private static ExceptionDelegate RALTERIX_InvalidObjectExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_InvalidObjectException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_InvalidObjectException(string message, int result) {
      RALTERIXPendingException.Set(new RALTERIX.InvalidObjectException(message, RALTERIXPendingException.Get()));
    }

    private static ExceptionDelegate RALTERIX_IndexOutOfRangeExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_IndexOutOfRangeException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_IndexOutOfRangeException(string message, int result) {
      RALTERIXPendingException.Set(new RALTERIX.IndexOutOfRangeException(message, RALTERIXPendingException.Get()));
    }

    private static ExceptionDelegate RALTERIX_InvalidSpecificationExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_InvalidSpecificationException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_InvalidSpecificationException(string message, int result) {
      RALTERIXPendingException.Set(new RALTERIX.InvalidSpecificationException(message, RALTERIXPendingException.Get()));
    }

    private static ExceptionDelegate RALTERIX_InvalidLicenseExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_InvalidLicenseException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_InvalidLicenseException(string message, int result) {
      RALTERIXPendingException.Set(new RALTERIX.InvalidLicenseException(message, RALTERIXPendingException.Get()));
    }

    private static ExceptionDelegate RALTERIX_InvalidOperationExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_InvalidOperationException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_InvalidOperationException(string message, int result) {
      RALTERIXPendingException.Set(new RALTERIX.InvalidOperationException(message, RALTERIXPendingException.Get()));
    }

    private static ExceptionDelegate RALTERIX_IOExceptionDelegate =
                    new ExceptionDelegate (SetPendingRALTERIX_IOException);

    [MonoPInvokeCallback(typeof (ExceptionDelegate))]
    private static void SetPendingRALTERIX_IOException(string message, int result) {
      // Only this kind keeps the native result code, cast to IOResult without checking that it
      // names a defined member.
      RALTERIXPendingException.Set(new RALTERIX.IOException(message, (RALTERIX.IOResult) result, RALTERIXPendingException.Get()));
    }

    public RALTERIXExceptionHelper() {
    }

    /// <summary>
    /// Static field initializers run before this body, so all eight delegates already exist when
    /// they are handed to native code; the body runs once per application domain.
    /// </summary>
    static RALTERIXExceptionHelper() {
      RALTERIXRegisterExceptionCallbacks(
          RALTERIX_AbstractMethodExceptionDelegate,
          RALTERIX_ExceptionDelegate,
          RALTERIX_InvalidObjectExceptionDelegate,
          RALTERIX_IndexOutOfRangeExceptionDelegate,
          RALTERIX_InvalidSpecificationExceptionDelegate,
          RALTERIX_InvalidLicenseExceptionDelegate,
          RALTERIX_InvalidOperationExceptionDelegate,
          RALTERIX_IOExceptionDelegate);
    }
  }

  /// <summary>
  /// Keeps at most one pending exception per thread, plus a count shared by all threads of how many
  /// threads currently hold one.
  /// </summary>
  public class RALTERIXPendingException {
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
      lock (typeof(RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXPendingException)) {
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
          lock (typeof(RALTERIX_pinvoke_ralterix_sprk_html.RALTERIXPendingException)) {
            numExceptionsPending--;
          }
        }
      }
      return result;
    }
  }
}
} // namespace RALTERIX

namespace RALTERIX.sprk_html {
/// <summary>
/// Turns a generic Event wrapper into the specific event wrapper whose native class ID it carries.
/// </summary>
internal class RALTERIXInternalEventTypeCast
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
} // namespace RALTERIX.sprk_html
