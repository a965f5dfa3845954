/*
 * Declares the managed entry points into the native hps_sprk_hca library, and the route by which
 * native errors become managed exceptions. Native code reports a failure by invoking one of eight
 * registered callbacks. Each callback builds an exception, chains any exception already pending on
 * the calling thread, and parks the result in HPSPendingException, where Pending and Get let
 * managed code collect it after the native call returns. Registration happens once, in
 * HPSExceptionHelper's static constructor, which runs when the outer class's static field creates
 * an instance. The remaining members are extern declarations grouped by native class: import
 * notifiers, two import option kits, file import, request-id events, model tree items, model trees
 * and models.
 */
using System.Runtime.InteropServices;
using System;
namespace HPS {
  /// <summary>
  /// Static holder for every P/Invoke into hps_sprk_hca. It has no instance state. Its only static
  /// field exists to run the exception-callback registration as part of type initialization.
  /// </summary>
  class HPS_pinvoke_hps_sprk_hca {
    /// <summary>
    /// Bridges native error reports to managed exceptions. Its eight delegates are kept in static
    /// fields, not only passed to native code, because a delegate handed out as a function pointer
    /// stays valid only while the delegate object is reachable. If the garbage collector reclaimed
    /// one, the next native error report of that kind would call through a dangling pointer.
    /// </summary>
    protected class HPSExceptionHelper {
      /// <summary>
      /// Signature shared by all eight callbacks: native code supplies a message and an integer
      /// result code. Only the IO callback uses the integer; the other seven ignore it. The
      /// delegate has no UnmanagedFunctionPointer attribute, so its string parameter uses the
      /// default string marshalling for delegates, not the Unicode setting the imports below
      /// declare.
      /// </summary>
      public delegate void ExceptionDelegate(string message, int result);
      /// <summary>
      /// Hands all eight callbacks to native code in one call. Binding is by position only, so
      /// swapping two arguments here, or in the call inside the static constructor, would make
      /// native code raise the wrong managed exception type without any compile error, because
      /// every parameter has the same delegate type.
      /// </summary>
      [DllImport("hps_sprk_hca", EntryPoint="CSharp_HPSRegisterExceptionCallbacks")]
      public static extern void HPSRegisterExceptionCallbacks(ExceptionDelegate HPS_AbstractMethodExceptionDelegate, ExceptionDelegate HPS_ExceptionDelegate, ExceptionDelegate HPS_InvalidObjectExceptionDelegate, ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate, ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate, ExceptionDelegate HPS_InvalidLicenseExceptionDelegate, ExceptionDelegate HPS_InvalidOperationExceptionDelegate, ExceptionDelegate HPS_IOExceptionDelegate);

      /// <summary>
      /// Every handler follows one pattern. Get() removes any exception already pending on this
      /// thread, the new exception wraps it as its inner exception, and Set() stores the result.
      /// Example: native code reports an invalid object, then a general error before managed code
      /// checks. The second callback builds Exception(msg2, inner: InvalidObjectException(msg1)),
      /// and the shared count goes 1, 0, 1.
      /// </summary>
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_AbstractMethodException(string message, int result)
      { HPSPendingException.Set(new AbstractMethodException(message, HPSPendingException.Get())); }
      /// <summary>
      /// The MonoPInvokeCallback attribute marks each handler as a method that native code calls
      /// back into, which ahead-of-time compiled Mono runtimes require for reverse P/Invoke
      /// targets. The handlers are private, but that does not stop native code from reaching them
      /// through the registered delegates.
      /// </summary>
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_Exception(string message, int result)
      { HPSPendingException.Set(new Exception(message, HPSPendingException.Get())); }
      /// <summary>
      /// Get() runs while the constructor arguments are being evaluated, so the slot is already
      /// empty by the time Set() checks it. This is why chaining never trips Set's guard against an
      /// exception that was left uncollected.
      /// </summary>
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_InvalidObjectException(string message, int result)
      { HPSPendingException.Set(new InvalidObjectException(message, HPSPendingException.Get())); }
      /// <summary>
      /// The result argument is dropped here. Only the message and the chained predecessor survive
      /// from the native report.
      /// </summary>
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_IndexOutOfRangeException(string message, int result)
      { HPSPendingException.Set(new IndexOutOfRangeException(message, HPSPendingException.Get())); }
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_InvalidSpecificationException(string message, int result)
      { HPSPendingException.Set(new InvalidSpecificationException(message, HPSPendingException.Get())); }
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_InvalidLicenseException(string message, int result)
      { HPSPendingException.Set(new InvalidLicenseException(message, HPSPendingException.Get())); }
      /// <summary>
      /// Same pattern as the handlers above. The type that the unqualified name refers to is
      /// decided by ordinary C# name lookup from namespace HPS, so a matching type declared in HPS
      /// would be chosen over a System one.
      /// </summary>
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_InvalidOperationException(string message, int result)
      { HPSPendingException.Set(new InvalidOperationException(message, HPSPendingException.Get())); }
      /// <summary>
      /// The only handler that keeps the native result code, by casting it to IOResult. The enum's
      /// underlying values must therefore match the integers native code sends. An integer with no
      /// matching member still casts without error and yields an unnamed enum value.
      /// </summary>
      [MonoPInvokeCallback(typeof(ExceptionDelegate))]
      private static void SetPendingHPS_IOException(string message, int result)
      { HPSPendingException.Set(new IOException(message, (IOResult)result, HPSPendingException.Get())); }
      /// <summary>
      /// Runs once per application domain, before the helper is first used. Every field is assigned
      /// before the registration call, so native code never receives a delegate that is not also
      /// held by a field. If HPSRegisterExceptionCallbacks throws, for example because the library
      /// cannot be loaded, the failure surfaces as a TypeInitializationException and the type stays
      /// unusable afterwards.
      /// </summary>
      static HPSExceptionHelper() {
        HPS_AbstractMethodExceptionDelegate = SetPendingHPS_AbstractMethodException;
        HPS_ExceptionDelegate = SetPendingHPS_Exception;
        HPS_InvalidObjectExceptionDelegate = SetPendingHPS_InvalidObjectException;
        HPS_IndexOutOfRangeExceptionDelegate = SetPendingHPS_IndexOutOfRangeException;
        HPS_InvalidSpecificationExceptionDelegate = SetPendingHPS_InvalidSpecificationException;
        HPS_InvalidLicenseExceptionDelegate = SetPendingHPS_InvalidLicenseException;
        HPS_InvalidOperationExceptionDelegate = SetPendingHPS_InvalidOperationException;
        HPS_IOExceptionDelegate = SetPendingHPS_IOException;
        HPSRegisterExceptionCallbacks(HPS_AbstractMethodExceptionDelegate, HPS_ExceptionDelegate, HPS_InvalidObjectExceptionDelegate, HPS_IndexOutOfRangeExceptionDelegate, HPS_InvalidSpecificationExceptionDelegate, HPS_InvalidLicenseExceptionDelegate, HPS_InvalidOperationExceptionDelegate, HPS_IOExceptionDelegate);
      }

      /// <summary>
      /// These eight fields exist to keep the delegates reachable. Within this class they are read
      /// only for the registration call in the static constructor, and they are never reassigned
      /// after it.
      /// </summary>
      private static ExceptionDelegate HPS_AbstractMethodExceptionDelegate;
      private static ExceptionDelegate HPS_ExceptionDelegate;
      private static ExceptionDelegate HPS_InvalidObjectExceptionDelegate;
      private static ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate;
      private static ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate;
      private static ExceptionDelegate HPS_InvalidLicenseExceptionDelegate;
      private static ExceptionDelegate HPS_InvalidOperationExceptionDelegate;
      private static ExceptionDelegate HPS_IOExceptionDelegate;
    }
    /// <summary>
    /// Creating this instance triggers HPSExceptionHelper's static constructor, so the callbacks
    /// get registered while the outer class's statics are initialized. The outer class has no
    /// static constructor, so the runtime may run this initializer at any point up to the first
    /// access of one of its static fields, not necessarily before the first extern call.
    /// </summary>
    protected static HPSExceptionHelper hpsExceptionHelper = new HPSExceptionHelper();

    /// <summary>
    /// Per-thread holding slot for at most one exception raised from native code. A process-wide
    /// count serves as a quick check across all threads.
    /// </summary>
    public class HPSPendingException {
      /// <summary>
      /// ThreadStatic gives each thread its own slot, so an error reported by native code on one
      /// thread is never picked up by another. The = null initializer runs only on the thread that
      /// initializes the type; other threads see the default value, which is also null, so every
      /// thread starts out the same.
      /// </summary>
      [System.ThreadStatic]
      private static System.Exception pendingException = null;
      /// <summary>
      /// Shared by all threads: it counts the slots currently filled across every thread.
      /// Increments and decrements happen under a lock, because several threads can change it at
      /// once.
      /// </summary>
      private static int numExceptionsPending = 0;

      /// <summary>
      /// True only when the shared count is positive and this thread's own slot is filled. A count
      /// raised only by another thread still yields false here. Reading the property clears
      /// nothing, so it can be polled repeatedly before Get is called.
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

      /// <summary>
      /// Refuses to overwrite. If this thread's slot still holds an exception, Set throws
      /// ApplicationException naming the earlier one, with the new exception as its inner
      /// exception, and neither the slot nor the count changes. The callbacks avoid this by calling
      /// Get first. Passing null increments the count without filling the slot.
      /// </summary>
      public static void Set(System.Exception e) {
        if (pendingException != null)
          throw new System.ApplicationException("An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
        pendingException = e;
        // The slot write needs no lock because each thread has its own slot. Only the shared
        // counter is guarded, and it is locked on the HPSPendingException type object.
        lock(typeof(HPSPendingException)) {
          numExceptionsPending++;
        }
      }

      /// <summary>
      /// Takes this thread's exception and clears the slot, returning null if there is none.
      /// Example: the count is 2, one each on threads A and B. A calls Get and receives its
      /// exception; its slot becomes null and the count drops to 1, while B's slot is untouched.
      /// </summary>
      public static System.Exception Get() {
        System.Exception e = null;
        // When the shared count is zero, the method returns null without reading the thread-static
        // slot.
        if (numExceptionsPending > 0) {
          if (pendingException != null) {
            e = pendingException;
            pendingException = null;
            lock(typeof(HPSPendingException)) {
              numExceptionsPending--;
            }
          }
        }
        return e;
      }
    }

    /// <summary>
    /// These constants hold the same charset and library name that every DllImport below spells out
    /// literally. Changing the constants alone does not retarget any import; each attribute has to
    /// be edited as well.
    /// </summary>
    internal const System.Runtime.InteropServices.CharSet CHARSET = System.Runtime.InteropServices.CharSet.Unicode;
    internal const string HPSDLL = "hps_sprk_hca";
    /// <summary>
    /// The runtime resolves the name "hps_sprk_hca" with platform-specific prefixes and extensions
    /// when it loads the library. Constructors come as numbered entry points because exported C
    /// functions cannot be overloaded. Here _0 takes nothing, while _1 and _2 each take one
    /// notifier handle with identical managed signatures, so only the entry point tells them apart.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportNotifier_ImportNotifier_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ImportNotifier_ImportNotifier_0();
    /// <summary>
    /// A HandleRef pairs the native pointer with its managed wrapper. This keeps the wrapper from
    /// being collected or finalized, and so its native object from being deleted, while the call is
    /// still running. Every method below that takes a HandleRef relies on this.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportNotifier_ImportNotifier_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ImportNotifier_ImportNotifier_1(global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportNotifier_ImportNotifier_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ImportNotifier_ImportNotifier_2(global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportNotifier_ObjectType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.Type HPS_HCA_ImportNotifier_ObjectType(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Argument order is destination first (obj), then source (in_that). Both handles stay
    /// reachable for the whole call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportNotifier_Assign", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportNotifier_Assign(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    /// <summary>
    /// Returns a raw pointer. No managed wrapper or ownership is attached to it here, so any
    /// lifetime rules for what it points to sit with the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportNotifier_GetTarget", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ImportNotifier_GetTarget(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// HandleRef does not change the stored pointer, so after this call the wrapper has to stop
    /// using the native address it holds. Calling delete again on the same address would hand
    /// native code a pointer to an object that was already released.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportNotifier_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportNotifier_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Both ImportOptionsKit constructors return raw pointers with no managed ownership attached.
    /// Nothing in this class frees them; the kit's delete entry point is the only release call
    /// declared for this class here.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_ImportOptionsKit_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ImportOptionsKit_ImportOptionsKit_0();
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_ImportOptionsKit_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ImportOptionsKit_ImportOptionsKit_1(global::System.Runtime.InteropServices.HandleRef in_kit);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_ObjectType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.Type HPS_HCA_ImportOptionsKit_ObjectType(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Takes no arguments and returns a new pointer, the same shape as the constructors. Whatever
    /// the caller does to release a constructed kit therefore applies to this result as well.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_GetDefault", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ImportOptionsKit_GetDefault();
    /// <summary>
    /// Set and Show move a whole kit between two native objects in opposite directions, going by
    /// the in_kit and out_kit parameters. Set reads from its argument; Show writes into its
    /// argument. Show therefore needs an existing kit handle to fill, rather than returning a new
    /// pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_Set", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_Set(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_kit);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_Show", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_Show(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef out_kit);
    /// <summary>
    /// [return: MarshalAs(UnmanagedType.I1)] makes the runtime read the result as a single byte,
    /// matching a one-byte native bool. The default bool marshalling reads four bytes, where stray
    /// upper bits could turn a false result into true. Every bool-returning import in this class
    /// uses the same attribute.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_Empty", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ImportOptionsKit_Empty(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Compares two native kits through native code. It is a static extern unrelated to
    /// object.Equals, so a managed wrapper has to call it explicitly to get value comparison.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_Equals", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ImportOptionsKit_Equals(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_kit);
    /// <summary>
    /// SetTarget and SetView pass handles to other native objects. Both handles are kept alive only
    /// for the duration of the call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_SetTarget", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_SetTarget(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_target);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_SetView", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_SetView(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_view);
    /// <summary>
    /// With CharSet.Unicode the string is marshalled as a null-terminated UTF-16 buffer that is
    /// valid only for the duration of the call. A null string is passed as a null pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_SetJavascriptPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_SetJavascriptPath(global::System.Runtime.InteropServices.HandleRef obj, string javascript_path);
    /// <summary>
    /// For a single option, each Show* call reports through two channels: the I1-marshalled bool
    /// return and a second argument. ShowTarget and ShowView write into a handle the caller
    /// supplies, rather than through a C# out parameter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_ShowTarget", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ImportOptionsKit_ShowTarget(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef out_model);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_ShowView", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ImportOptionsKit_ShowView(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef out_view);
    /// <summary>
    /// The path comes back as a bare IntPtr, so no string conversion or freeing happens here. The
    /// caller must convert the pointer to a string and must know from the native side who releases
    /// that memory.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_ShowJavascriptPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ImportOptionsKit_ShowJavascriptPath(global::System.Runtime.InteropServices.HandleRef obj, out global::System.IntPtr out_javascript_path);
    /// <summary>
    /// Each Unset* call clears one option. UnsetEverything clears every option of the kit in one
    /// call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_UnsetTarget", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_UnsetTarget(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_UnsetView", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_UnsetView(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_UnsetJavascriptPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_UnsetJavascriptPath(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_UnsetEverything", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_UnsetEverything(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Release counterpart for the kit pointers returned by the two constructors and GetDefault
    /// above.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ImportOptionsKit_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ImportOptionsKit_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Matches every ImportOptionsKit entry point one for one and adds four options: a network
    /// path, two bounding-preview flags and a size limit in MiB. The marshalling notes given for
    /// ImportOptionsKit apply here unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_NetworkImportOptionsKit_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_NetworkImportOptionsKit_NetworkImportOptionsKit_0();
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_NetworkImportOptionsKit_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_NetworkImportOptionsKit_NetworkImportOptionsKit_1(global::System.Runtime.InteropServices.HandleRef in_kit);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ObjectType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.Type HPS_HCA_NetworkImportOptionsKit_ObjectType(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_GetDefault", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_NetworkImportOptionsKit_GetDefault();
    /// <summary>
    /// Set reads from in_kit and Show fills out_kit, exactly as in the plain kit.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_Set", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_Set(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_kit);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_Show", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_Show(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef out_kit);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_Empty", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_Empty(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_Equals", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_Equals(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_kit);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_SetTarget", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_SetTarget(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_target);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_SetView", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_SetView(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_view);
    /// <summary>
    /// Both string setters in this kit marshal their argument as a temporary UTF-16 buffer, as
    /// explained for the plain kit.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_SetJavascriptPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_SetJavascriptPath(global::System.Runtime.InteropServices.HandleRef obj, string javascript_path);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_SetNetworkPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_SetNetworkPath(global::System.Runtime.InteropServices.HandleRef obj, string network_path);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_SetModelBoundingPreviews", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_SetModelBoundingPreviews(global::System.Runtime.InteropServices.HandleRef obj, bool model_bounding_previews);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_SetEjectedGeometryBoundingPreviews", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_SetEjectedGeometryBoundingPreviews(global::System.Runtime.InteropServices.HandleRef obj, bool ejected_geometry_bounding_previews);
    /// <summary>
    /// The limit is an unsigned 32-bit count of mebibytes, from 0 to 4294967295. For example, 512
    /// means 512 × 1,048,576 = 536,870,912 bytes. A negative int in calling code has to be
    /// converted before it reaches this parameter.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_SetLimitMiB", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_SetLimitMiB(global::System.Runtime.InteropServices.HandleRef obj, uint limit_MiB);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ShowTarget", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_ShowTarget(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef out_model);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ShowView", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_ShowView(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef out_view);
    /// <summary>
    /// The two string getters of this kit return bare pointers, like the plain kit's path getter,
    /// and leave conversion to the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ShowJavascriptPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_ShowJavascriptPath(global::System.Runtime.InteropServices.HandleRef obj, out global::System.IntPtr out_javascript_path);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ShowNetworkPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_ShowNetworkPath(global::System.Runtime.InteropServices.HandleRef obj, out global::System.IntPtr out_network_path);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ShowModelBoundingPreviews", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_ShowModelBoundingPreviews(global::System.Runtime.InteropServices.HandleRef obj, out bool out_model_bounding_previews);
    /// <summary>
    /// The flag getters return two booleans: the I1-marshalled result and the out value. Only the
    /// result carries the one-byte attribute.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ShowEjectedGeometryBoundingPreviews", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_ShowEjectedGeometryBoundingPreviews(global::System.Runtime.InteropServices.HandleRef obj, out bool out_ejected_geometry_bounding_previews);
    /// <summary>
    /// The I1 bool return and the uint limit come back separately. The out value has the same
    /// unsigned range as SetLimitMiB.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_ShowLimitMiB", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_NetworkImportOptionsKit_ShowLimitMiB(global::System.Runtime.InteropServices.HandleRef obj, out uint out_limit_MiB);
    /// <summary>
    /// The Unset* calls clear single options, one per setter above. UnsetEverything clears all of
    /// them at once.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetTarget", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetTarget(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetView", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetView(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetJavascriptPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetJavascriptPath(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetNetworkPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetNetworkPath(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetModelBoundingPreviews", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetModelBoundingPreviews(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetEjectedGeometryBoundingPreviews", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetEjectedGeometryBoundingPreviews(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetLimitMiB", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetLimitMiB(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_UnsetEverything", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_UnsetEverything(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Release counterpart for this kit's constructors and GetDefault.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_NetworkImportOptionsKit_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_NetworkImportOptionsKit_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// The two Import entry points have identical managed signatures: a file name and one options
    /// handle. Only the native entry point distinguishes them. HandleRef carries no type
    /// information, so the handle must be of the kind the chosen entry point expects; nothing on
    /// the managed side checks it. Each returns a raw pointer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_File_Import_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_File_Import_0(string in_file_name, global::System.Runtime.InteropServices.HandleRef in_options);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_File_Import_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_File_Import_1(string in_file_name, global::System.Runtime.InteropServices.HandleRef in_options);
    /// <summary>
    /// Takes an existing object's handle and returns a new raw pointer. HPS_HCA_File_delete is the
    /// release call declared for this class.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_File_File", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_File_File(global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_File_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_File_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Hands native code a destructor delegate plus three more. As with the exception callbacks,
    /// each delegate must stay reachable from managed code for as long as the native object can
    /// call it, or its function pointer becomes invalid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_RegisterCallbacks", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_RequestIdEvent_RegisterCallbacks(global::System.Runtime.InteropServices.HandleRef obj, global::HPS.Event.DtorDelegate dtor, global::HPS.HCA.RequestIdEvent.RequestIdEventDelegate_0 d0, global::HPS.HCA.RequestIdEvent.RequestIdEventDelegate_1 d1, global::HPS.HCA.RequestIdEvent.RequestIdEventDelegate_2 d2);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_nondirector_classid", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_nondirector_classid();
    /// <summary>
    /// These two accessors omit CharSet, which makes no difference because they pass no strings.
    /// The id is a uint, the same type as the out_request_id that RequestProperties and
    /// RequestNodeProperties produce.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_request_id_set")]
    public static extern void HPS_HCA_RequestIdEvent_request_id_set(global::System.Runtime.InteropServices.HandleRef obj, uint request_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_request_id_get")]
    public static extern uint HPS_HCA_RequestIdEvent_request_id_get(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Each RequestIdEvent constructor comes in a plain and an Explicit form with identical
    /// signatures and separate entry points. The four numbered pairs differ only in their
    /// arguments: none, a request id, an in_event handle, or an in_that handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_RequestIdEvent_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_RequestIdEvent_0();
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_0();
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_RequestIdEvent_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_RequestIdEvent_1(uint in_request_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_1(uint in_request_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_RequestIdEvent_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_RequestIdEvent_2(global::System.Runtime.InteropServices.HandleRef in_event);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_2(global::System.Runtime.InteropServices.HandleRef in_event);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_RequestIdEvent_3", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_RequestIdEvent_3(global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_3", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_ExplicitRequestIdEvent_3(global::System.Runtime.InteropServices.HandleRef in_that);
    /// <summary>
    /// Clone and ExplicitClone each return a new raw pointer from one handle, with no managed
    /// wrapper attached.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_Clone", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_Clone(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_ExplicitClone", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_RequestIdEvent_ExplicitClone(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Release counterpart for the pointers from the RequestIdEvent constructors and Clone calls.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_RequestIdEvent_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_RequestIdEvent_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Ten delegates, d0 to d9, bound by position. Each has its own delegate type, so the compiler
    /// catches a swapped argument. All ten must be kept reachable by whoever registers them, for as
    /// long as native code can call back.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_RegisterCallbacks", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_RegisterCallbacks(global::System.Runtime.InteropServices.HandleRef obj, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_0 d0, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_1 d1, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_2 d2, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_3 d3, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_4 d4, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_5 d5, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_6 d6, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_7 d7, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_8 d8, global::HPS.HCA.ModelTreeItem.ModelTreeItemDelegate_9 d9);
    /// <summary>
    /// These pointer helpers take a raw IntPtr rather than a HandleRef, so nothing keeps a managed
    /// wrapper alive during the call. The caller must hold a reference to the owning object until
    /// each call returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_rentalPtrGet", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_rentalPtrGet(global::System.IntPtr obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_rentalPtrSet", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_rentalPtrSet(global::System.IntPtr obj, global::System.IntPtr cptr);
    /// <summary>
    /// rentalPtrToSharedPtr takes two raw pointers (sPtr and bPtr) and returns a third.
    /// emptySharedPtr returns an sPtr-style value from no input, and sharedPtrGet and
    /// deleteSharedPtr each take one sPtr. Among these imports, deleteSharedPtr is the only one
    /// that accepts an sPtr for disposal.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_rentalPtrToSharedPtr", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_rentalPtrToSharedPtr(global::System.IntPtr sPtr, global::System.IntPtr bPtr);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_emptySharedPtr", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_emptySharedPtr();
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_sharedPtrGet", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_sharedPtrGet(global::System.IntPtr sPtr);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_deleteSharedPtr", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_deleteSharedPtr(global::System.IntPtr sPtr);
    /// <summary>
    /// Registration without an object handle: a single RemoveCacheItemDelegate covers the whole
    /// ModelTreeItem type. The delegate must stay reachable for as long as the library may call it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_RegisterCacheCallback", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_RegisterCacheCallback(global::HPS.HCA.ModelTreeItem.RemoveCacheItemDelegate cb);
    /// <summary>
    /// Every ModelTreeItem constructor takes a trailing doTrack flag after its own arguments. The
    /// four plain/Explicit pairs take nothing, an in_that item, a tree plus an HCA model, or a tree
    /// plus a long node id.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ModelTreeItem_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ModelTreeItem_0(bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_0(bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ModelTreeItem_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ModelTreeItem_1(global::System.Runtime.InteropServices.HandleRef in_that, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_1(global::System.Runtime.InteropServices.HandleRef in_that, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ModelTreeItem_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ModelTreeItem_2(global::System.Runtime.InteropServices.HandleRef in_tree, global::System.Runtime.InteropServices.HandleRef in_hca_model, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_2(global::System.Runtime.InteropServices.HandleRef in_tree, global::System.Runtime.InteropServices.HandleRef in_hca_model, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ModelTreeItem_3", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ModelTreeItem_3(global::System.Runtime.InteropServices.HandleRef in_tree, long in_node_id, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_3", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTreeItem_ExplicitModelTreeItem_3(global::System.Runtime.InteropServices.HandleRef in_tree, long in_node_id, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ObjectType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.Type HPS_HCA_ModelTreeItem_ObjectType(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitObjectType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.Type HPS_HCA_ModelTreeItem_ExplicitObjectType(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Assign and Equals take the target or left-hand item first and in_that second. The Explicit
    /// forms mirror them through separate entry points.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Assign", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Assign(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitAssign", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitAssign(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Equals", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_Equals(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitEquals", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_ExplicitEquals(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    /// <summary>
    /// GetTree writes its result through out_ret, a plain IntPtr passed by value. The caller
    /// supplies the address of storage it has already allocated and reads that storage after the
    /// call returns.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_GetTree", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_GetTree(global::System.Runtime.InteropServices.HandleRef obj, global::System.IntPtr out_ret);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitGetTree", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitGetTree(global::System.Runtime.InteropServices.HandleRef obj, global::System.IntPtr out_ret);
    /// <summary>
    /// Unlike GetTree, the title comes back through a true out parameter: native code sets the
    /// pointer value itself. Converting it to a managed string is left to the caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_GetTitle", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_GetTitle(global::System.Runtime.InteropServices.HandleRef obj, out global::System.IntPtr out_string);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitGetTitle", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitGetTitle(global::System.Runtime.InteropServices.HandleRef obj, out global::System.IntPtr out_string);
    /// <summary>
    /// Returns the enum directly. The runtime marshals it as its underlying integer, so the native
    /// values must match the members of HCA.ModelTree.ItemType.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_GetItemType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern HCA.ModelTree.ItemType HPS_HCA_ModelTreeItem_GetItemType(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitGetItemType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern HCA.ModelTree.ItemType HPS_HCA_ModelTreeItem_ExplicitGetItemType(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_HasChildren", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_HasChildren(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitHasChildren", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_ExplicitHasChildren(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Combines both styles used in this class: a long node id goes in, and the new child is
    /// written into caller-provided storage at out_ret.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_AddChild", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_AddChild(global::System.Runtime.InteropServices.HandleRef obj, global::System.IntPtr out_ret, long in_node_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitAddChild", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitAddChild(global::System.Runtime.InteropServices.HandleRef obj, global::System.IntPtr out_ret, long in_node_id);
    /// <summary>
    /// Expand and Collapse, with their Explicit forms, take only the item handle and return
    /// nothing.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Expand", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Expand(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitExpand", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitExpand(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Collapse", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Collapse(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitCollapse", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitCollapse(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// The id is returned as a ulong, while every other node-id parameter in this class is a long.
    /// Converting between them reinterprets the bits. Values up to 9,223,372,036,854,775,807 keep
    /// their meaning; larger ones turn negative in an unchecked cast and throw in a checked one.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_GetNodeId", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern ulong HPS_HCA_ModelTreeItem_GetNodeId(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitGetNodeId", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern ulong HPS_HCA_ModelTreeItem_ExplicitGetNodeId(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Visibility query with an I1-marshalled result, paired with the parameterless Hide, Show,
    /// Isolate and Zoom calls below.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_IsHidden", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_IsHidden(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitIsHidden", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_ExplicitIsHidden(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_OnShowHide", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_OnShowHide(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitOnShowHide", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitOnShowHide(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Hide", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Hide(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitHide", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitHide(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Show", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Show(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitShow", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitShow(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Isolate", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Isolate(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitIsolate", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitIsolate(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Zoom", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Zoom(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitZoom", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitZoom(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// IsExpanded and IsHighlighted use I1-marshalled results, like the other queries in this
    /// class.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_IsExpanded", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_IsExpanded(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitIsExpanded", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_ExplicitIsExpanded(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_IsHighlighted", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_IsHighlighted(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitIsHighlighted", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_ExplicitIsHighlighted(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_OnHighlightUnhighlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_OnHighlightUnhighlight(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitOnHighlightUnhighlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitOnHighlightUnhighlight(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Highlight takes a highlight-options handle as well as the item. Unhighlight needs only the
    /// item.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Highlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Highlight(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_highlight_options);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitHighlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitHighlight(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_highlight_options);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_Unhighlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_Unhighlight(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitUnhighlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_ExplicitUnhighlight(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// The I1 bool result and the uint out_request_id both come back. The id is the same type that
    /// RetrieveNodeProperties takes as in_request_id, which links a request to its later retrieval.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_RequestProperties", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_RequestProperties(global::System.Runtime.InteropServices.HandleRef obj, out uint out_request_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_ExplicitRequestProperties", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTreeItem_ExplicitRequestProperties(global::System.Runtime.InteropServices.HandleRef obj, out uint out_request_id);
    /// <summary>
    /// Release counterpart for the pointers from the ModelTreeItem constructors.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTreeItem_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTreeItem_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Six positional delegates for ModelTree. They follow the same lifetime rule as the item's
    /// ten: they must stay reachable while native code can call them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_RegisterCallbacks", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_RegisterCallbacks(global::System.Runtime.InteropServices.HandleRef obj, global::HPS.HCA.ModelTree.ModelTreeDelegate_0 d0, global::HPS.HCA.ModelTree.ModelTreeDelegate_1 d1, global::HPS.HCA.ModelTree.ModelTreeDelegate_2 d2, global::HPS.HCA.ModelTree.ModelTreeDelegate_3 d3, global::HPS.HCA.ModelTree.ModelTreeDelegate_4 d4, global::HPS.HCA.ModelTree.ModelTreeDelegate_5 d5);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_nondirector_classid", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_nondirector_classid();
    /// <summary>
    /// ModelTree's pointer helpers repeat ModelTreeItem's set. They take raw IntPtrs, so the caller
    /// keeps the owners alive during each call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_rentalPtrGet", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_rentalPtrGet(global::System.IntPtr obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_rentalPtrSet", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_rentalPtrSet(global::System.IntPtr obj, global::System.IntPtr cptr);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_rentalPtrToSharedPtr", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_rentalPtrToSharedPtr(global::System.IntPtr sPtr, global::System.IntPtr bPtr);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_emptySharedPtr", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_emptySharedPtr();
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_sharedPtrGet", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_sharedPtrGet(global::System.IntPtr sPtr);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_deleteSharedPtr", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_deleteSharedPtr(global::System.IntPtr sPtr);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_RegisterCacheCallback", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_RegisterCacheCallback(global::HPS.HCA.ModelTree.RemoveCacheItemDelegate cb);
    /// <summary>
    /// The ModelTree constructors take a trailing doTrack flag after their own arguments. The three
    /// pairs take nothing, a canvas plus an HCA model handle, or an existing tree (in_that).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ModelTree_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ModelTree_0(bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitModelTree_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ExplicitModelTree_0(bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ModelTree_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ModelTree_1(global::System.Runtime.InteropServices.HandleRef in_canvas, global::System.Runtime.InteropServices.HandleRef hca_model, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitModelTree_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ExplicitModelTree_1(global::System.Runtime.InteropServices.HandleRef in_canvas, global::System.Runtime.InteropServices.HandleRef hca_model, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ModelTree_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ModelTree_2(global::System.Runtime.InteropServices.HandleRef in_that, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitModelTree_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ExplicitModelTree_2(global::System.Runtime.InteropServices.HandleRef in_that, bool doTrack);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ObjectType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.Type HPS_HCA_ModelTree_ObjectType(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitObjectType", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.Type HPS_HCA_ModelTree_ExplicitObjectType(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_Assign", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_Assign(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitAssign", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_ExplicitAssign(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_Equals", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTree_Equals(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitEquals", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_ModelTree_ExplicitEquals(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_that);
    /// <summary>
    /// SetRoot receives its item by HandleRef. GetRoot, like GetTree on the item, writes into
    /// storage at the address the caller passes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_SetRoot", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_SetRoot(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_root);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitSetRoot", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_ExplicitSetRoot(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_root);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_GetRoot", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_GetRoot(global::System.Runtime.InteropServices.HandleRef obj, global::System.IntPtr out_ret);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitGetRoot", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_ExplicitGetRoot(global::System.Runtime.InteropServices.HandleRef obj, global::System.IntPtr out_ret);
    /// <summary>
    /// GetHCAModel and GetCanvas return raw pointers. This class attaches no wrapper or ownership
    /// to them.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_GetHCAModel", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_GetHCAModel(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitGetHCAModel", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ExplicitGetHCAModel(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_GetCanvas", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_GetCanvas(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitGetCanvas", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_ModelTree_ExplicitGetCanvas(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Flush takes only the tree handle and returns nothing. Its Explicit form uses a separate
    /// entry point.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_Flush", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_Flush(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_ExplicitFlush", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_ExplicitFlush(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Release counterpart for the pointers from the ModelTree constructors.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_ModelTree_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_ModelTree_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// The Model constructors take nothing, an in_model handle, or an existing model (that). Each
    /// returns a raw pointer that HPS_HCA_Model_delete releases among these imports.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Model_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_Model_Model_0();
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Model_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_Model_Model_1(global::System.Runtime.InteropServices.HandleRef in_model);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Model_2", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_Model_Model_2(global::System.Runtime.InteropServices.HandleRef that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Equals", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_Equals(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef other);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Empty", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_Empty(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Node ids for Model travel as signed longs, both in and out. The I1 bool result comes back
    /// separately from the id.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_ShowRootNode", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_ShowRootNode(global::System.Runtime.InteropServices.HandleRef obj, out long out_node_id);
    /// <summary>
    /// The node name is returned as a bare IntPtr, so conversion to a managed string is left to the
    /// caller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_ShowNodeName", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_ShowNodeName(global::System.Runtime.InteropServices.HandleRef obj, long in_node_id, out global::System.IntPtr out_name);
    /// <summary>
    /// The children come back as a single IntPtr. No count travels with it in this signature, so
    /// its layout is defined on the native side.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_ShowNodeChildren", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_ShowNodeChildren(global::System.Runtime.InteropServices.HandleRef obj, long in_node_id, out global::System.IntPtr out_ids);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_ShowNodeParent", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_ShowNodeParent(global::System.Runtime.InteropServices.HandleRef obj, long in_node_id, out long out_parent_id);
    /// <summary>
    /// First half of a request pair. The out_request_id produced here is the value to pass later as
    /// in_request_id to RetrieveNodeProperties.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_RequestNodeProperties", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_RequestNodeProperties(global::System.Runtime.InteropServices.HandleRef obj, long in_node_id, out uint out_request_id);
    /// <summary>
    /// The timeout is a uint, going by the _ms suffix a count of milliseconds: 0 to 4294967295,
    /// which is about 49.7 days. The node id, a validity flag, and key and value pointers come back
    /// as separate out values. Both lists arrive as bare IntPtrs for the caller to convert.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_RetrieveNodeProperties", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_RetrieveNodeProperties(global::System.Runtime.InteropServices.HandleRef obj, uint in_request_id, uint in_timeout_ms, out long out_node_id, out bool out_valid, out global::System.IntPtr out_keys, out global::System.IntPtr out_values);
    /// <summary>
    /// Looks a node up by a key-path handle and returns its id through a long out parameter,
    /// alongside the I1 bool result.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_ShowNodeFromKeyPath", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_ShowNodeFromKeyPath(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_key_path, out long out_node_id);
    /// <summary>
    /// Model's node operations take the canvas explicitly on every call, unlike ModelTreeItem's
    /// versions, which take only the item handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Show", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_Show(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas, long in_node_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Hide", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_Hide(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas, long in_node_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Unhighlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_Unhighlight(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas, long in_node_id);
    /// <summary>
    /// Highlight_0 takes a single long node id. Highlight_1 takes a buffer and a count, because an
    /// IntPtr carries no length.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Highlight_0", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_Highlight_0(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas, global::System.Runtime.InteropServices.HandleRef in_highlight_options, long in_node_id);
    /// <summary>
    /// The buffer must hold in_node_ids_length consecutive ids and stay in place for the call, for
    /// example a pinned long[] or unmanaged memory. If each id is a 64-bit long like the single-id
    /// form, three ids need 3 × 8 = 24 bytes.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Highlight_1", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_Highlight_1(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas, global::System.Runtime.InteropServices.HandleRef in_highlight_options, global::System.IntPtr in_node_ids, int in_node_ids_length);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Isolate", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_Isolate(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas, long in_node_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_Zoom", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_Zoom(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas, long in_node_id);
    /// <summary>
    /// ShowAll and UnhighlightAll act on the canvas as a whole and take no node id.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_ShowAll", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_ShowAll(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas);
    /// <summary>
    /// Per-node queries with I1-marshalled results. Each takes the node id as a long.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_IsHidden", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_IsHidden(global::System.Runtime.InteropServices.HandleRef obj, long in_node_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_IsHighlighted", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_HCA_Model_IsHighlighted(global::System.Runtime.InteropServices.HandleRef obj, long in_node_id);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_OnHighlightUnhighlight", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_OnHighlightUnhighlight(global::System.Runtime.InteropServices.HandleRef obj);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_UnhighlightAll", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_UnhighlightAll(global::System.Runtime.InteropServices.HandleRef obj, global::System.Runtime.InteropServices.HandleRef in_canvas);
    /// <summary>
    /// Release counterpart for the pointers from the Model constructors.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_Model_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_Model_delete(global::System.Runtime.InteropServices.HandleRef obj);
    /// <summary>
    /// Takes one existing handle and returns a raw pointer. HPS_HCA_delete, next, is the only
    /// release call declared for it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_HCA", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern global::System.IntPtr HPS_HCA_HCA(global::System.Runtime.InteropServices.HandleRef in_that);
    [System.Runtime.InteropServices.DllImport("hps_sprk_hca", EntryPoint="CSharp_HPS_HCA_delete", CharSet=System.Runtime.InteropServices.CharSet.Unicode)]
    public static extern void HPS_HCA_delete(global::System.Runtime.InteropServices.HandleRef obj);
  }
}
