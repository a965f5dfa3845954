/*
 * Turns errors reported by the native hps_core library into managed exceptions that wait in a
 * per-thread slot until managed code collects them. A nested helper registers eight static
 * callbacks with native code once, from its static constructor. Each callback builds one exception
 * type from the native message, takes any exception already pending and chains it in as the inner
 * exception, then stores the result. HPSPendingException holds the slot and a count shared by all
 * threads, with Pending to test the slot and Get to take the exception out and clear it.
 */
using System;


namespace HPS {

internal partial class HPS_pinvoke {
  protected class HPSExceptionHelper {
    /// <summary>
    /// Native code receives one callback per exception kind, matched by position. The argument
    /// order here must match the native entry point, or errors arrive as the wrong managed type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("hps_core", EntryPoint="CSharp_HPSRegisterExceptionCallbacks")]
    public static extern void HPSRegisterExceptionCallbacks(ExceptionDelegate HPS_AbstractMethodExceptionDelegate, ExceptionDelegate HPS_ExceptionDelegate, ExceptionDelegate HPS_InvalidObjectExceptionDelegate, ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate, ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate, ExceptionDelegate HPS_InvalidLicenseExceptionDelegate, ExceptionDelegate HPS_InvalidOperationExceptionDelegate, ExceptionDelegate HPS_IOExceptionDelegate);

    /// <summary>
    /// This is the signature native code calls back with. Only the IOException callback uses
    /// result, where it becomes an IOResult.
    /// </summary>
    public delegate void ExceptionDelegate(string message, int result);

    /// <summary>
    /// Each callback first calls Get, which takes and clears any exception already pending on this
    /// thread, and passes it as the inner exception. Set therefore never finds the slot occupied,
    /// and errors raised back to back stay chained. For example, an invalid-object error followed
    /// by a general error leaves one HPS.Exception whose InnerException is the
    /// InvalidObjectException, with the count back at one.
    /// </summary>
    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_AbstractMethodException(string message, int result) {
      HPSPendingException.Set(new AbstractMethodException(message, HPSPendingException.Get()));
    }


    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_Exception(string message, int result) {
      HPSPendingException.Set(new HPS.Exception(message, HPSPendingException.Get()));
    }


    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidObjectException(string message, int result) {
      HPSPendingException.Set(new InvalidObjectException(message, HPSPendingException.Get()));
    }


    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_IndexOutOfRangeException(string message, int result) {
      // The HPS. prefix makes it explicit that the toolkit's type is meant, not
      // System.IndexOutOfRangeException, which is also in scope through using System.
      HPSPendingException.Set(new HPS.IndexOutOfRangeException(message, HPSPendingException.Get()));
    }


    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidSpecificationException(string message, int result) {
      HPSPendingException.Set(new InvalidSpecificationException(message, HPSPendingException.Get()));
    }


    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidLicenseException(string message, int result) {
      HPSPendingException.Set(new InvalidLicenseException(message, HPSPendingException.Get()));
    }


    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_InvalidOperationException(string message, int result) {
      HPSPendingException.Set(new HPS.InvalidOperationException(message, HPSPendingException.Get()));
    }


    [MonoPInvokeCallback(typeof(ExceptionDelegate))]
    private static void SetPendingHPS_IOException(string message, int result) {
      // This is the only callback that uses the native result code, which is cast straight to
      // IOResult.
      HPSPendingException.Set(new IOException(message, (IOResult)result, HPSPendingException.Get()));
    }


    /// <summary>
    /// The delegates are kept in static fields so they stay reachable for as long as native code
    /// may call them. A delegate created inline in the registration call could be garbage-collected
    /// while native code still holds its function pointer.
    /// </summary>
    private static ExceptionDelegate HPS_AbstractMethodExceptionDelegate = new ExceptionDelegate(SetPendingHPS_AbstractMethodException);
    private static ExceptionDelegate HPS_ExceptionDelegate = new ExceptionDelegate(SetPendingHPS_Exception);
    private static ExceptionDelegate HPS_InvalidObjectExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidObjectException);
    private static ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IndexOutOfRangeException);
    private static ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidSpecificationException);
    private static ExceptionDelegate HPS_InvalidLicenseExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidLicenseException);
    private static ExceptionDelegate HPS_InvalidOperationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidOperationException);
    private static ExceptionDelegate HPS_IOExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IOException);
    /// <summary>
    /// This runs once, after the static field initializers above, so every delegate is non-null
    /// when it is registered.
    /// </summary>
    static HPSExceptionHelper() {
      HPSRegisterExceptionCallbacks(HPS_AbstractMethodExceptionDelegate, HPS_ExceptionDelegate, HPS_InvalidObjectExceptionDelegate, HPS_IndexOutOfRangeExceptionDelegate, HPS_InvalidSpecificationExceptionDelegate, HPS_InvalidLicenseExceptionDelegate, HPS_InvalidOperationExceptionDelegate, HPS_IOExceptionDelegate);
    }

  }

  /// <summary>
  /// Constructing an instance runs HPSExceptionHelper's static constructor, which registers the
  /// callbacks, as part of HPS_pinvoke's own static initialization.
  /// </summary>
  protected static HPSExceptionHelper hpsExceptionHelper = new HPSExceptionHelper();
  public class HPSPendingException {
    /// <summary>
    /// The slot is per thread, so an exception stored during a native call on one thread is visible
    /// only to that thread.
    /// </summary>
    [ThreadStatic]
    static private System.Exception pendingException = null;
    /// <summary>
    /// The count is shared by all threads and changed only under the lock. While it is zero,
    /// Pending is false and Get returns null on every thread.
    /// </summary>
    static private int numExceptionsPending = 0;

    /// <summary>
    /// Pending is true only when the shared count is above zero and this thread's own slot holds an
    /// exception.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      } 
    }

    public static void Set(System.Exception e) {
      // An occupied slot means an earlier exception was never collected with Get. The
      // ApplicationException names that exception in its message and wraps e, and it leaves both
      // the slot and the count as they were. The callbacks above never take this path, because
      // they call Get first.
      if (pendingException != null)
        throw new System.ApplicationException("An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(typeof(HPSPendingException)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Get returns null when nothing is pending. Otherwise it hands back this thread's exception,
    /// clears the slot and lowers the shared count, so an immediate second call returns null.
    /// </summary>
    public static System.Exception Get() {
      System.Exception e = null;
      if (numExceptionsPending > 0)
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(HPSPendingException)) {
            numExceptionsPending--;
          }
        }
      return e;
    }

  }

}

}
