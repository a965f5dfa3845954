/*
 * Declares the native entry points of the hps_sprk_sketchup library for SketchUp import: kits for
 * import options and import results, an import notifier, the File import call and their
 * destructors, each bound by name through DllImport. Native objects come back as raw IntPtr
 * results and go back in as HandleRef arguments, which keep their managed owners reachable for the
 * length of the call. Errors raised inside native code return through callbacks that are
 * registered once, when this class's static constructor creates the exception helper. Each
 * callback records a managed exception as pending for the current thread, and HPSPendingException
 * exposes it through Pending and Get.
 */
namespace HPS
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Static holder for the bindings. Calling any static method here first runs the static
    /// constructor, so the error callbacks are registered before the first native call goes out.
    /// </summary>
    internal class HPS_pinvoke_hps_sprk_sketchup
    {

    /// <summary>
    /// String arguments in these bindings, such as the file name given to File_Import, are
    /// marshalled as UTF-16 wide strings.
    /// </summary>
    internal const CharSet CHARSET = CharSet.Unicode;
    /// <summary>
    /// Library name the runtime resolves to a platform-specific file. The callback registration
    /// import also uses it, so both bind to the same module.
    /// </summary>
    internal const string HPSDLL = "hps_sprk_sketchup";

    /// <summary>
    /// Held only so that the helper's static constructor runs. The instance itself carries no
    /// state.
    /// </summary>
    protected static HPSExceptionHelper hpsExceptionHelper;

    /// <summary>
    /// Creating the helper triggers its static constructor, which hands the callbacks to native
    /// code before any binding here can report an error.
    /// </summary>
    static HPS_pinvoke_hps_sprk_sketchup() {
        hpsExceptionHelper = new HPSExceptionHelper();
    }

    /// <summary>
    /// Constructors come in numbered overloads: _0 takes no argument and _1 takes an existing kit.
    /// Both return a raw pointer to a new native object, and the _delete entry point further down
    /// accepts it back through a HandleRef.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ImportResultsKit_0")]
    public static extern IntPtr HPS_Sketchup_ImportResultsKit_ImportResultsKit_0();

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ImportResultsKit_1")]
    public static extern IntPtr HPS_Sketchup_ImportResultsKit_ImportResultsKit_1(HandleRef in_kit);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ObjectType")]
    public static extern Type HPS_Sketchup_ImportResultsKit_ObjectType(HandleRef obj);

    /// <summary>
    /// Set takes the source as in_kit and Show fills the caller-supplied out_kit. In both, the
    /// HandleRefs keep their managed owners alive until the native call returns.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_Set")]
    public static extern void HPS_Sketchup_ImportResultsKit_Set(HandleRef obj, HandleRef in_kit);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_Show")]
    public static extern void HPS_Sketchup_ImportResultsKit_Show(HandleRef obj, HandleRef out_kit);

    /// <summary>
    /// UnmanagedType.I1 reads the native result as a single byte. Without it, the marshaller would
    /// read a four-byte Win32 BOOL and could return a wrong value.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_Empty")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_Empty(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_Equals")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_Equals(HandleRef obj, HandleRef in_kit);

    /// <summary>
    /// Each Show query returns a one-byte flag and writes into the handles passed in. The _0
    /// overload fills a target and a library, and _1 fills a single model.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ShowTarget_0")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_ShowTarget_0(HandleRef obj, HandleRef out_target, HandleRef out_library);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ShowTarget_1")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_ShowTarget_1(HandleRef obj, HandleRef out_model);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ShowPortfolio")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_ShowPortfolio(HandleRef obj, HandleRef out_portfolio);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ShowView")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_ShowView(HandleRef obj, HandleRef out_view);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ShowMainCamera")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_ShowMainCamera(HandleRef obj, HandleRef out_camera);

    /// <summary>
    /// Unlike the other queries, the scene names and cameras come back as raw native pointers
    /// through out parameters, and the caller wraps them.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_ShowScenes")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportResultsKit_ShowScenes(HandleRef obj, out IntPtr out_names, out IntPtr out_cameras);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportResultsKit_delete")]
    public static extern void HPS_Sketchup_ImportResultsKit_delete(HandleRef obj);

    /// <summary>
    /// Two of these overloads, _1 and _2, take one handle each and have the same managed signature,
    /// so only the entry point name tells them apart.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportNotifier_ImportNotifier_0")]
    public static extern IntPtr HPS_Sketchup_ImportNotifier_ImportNotifier_0();

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportNotifier_ImportNotifier_1")]
    public static extern IntPtr HPS_Sketchup_ImportNotifier_ImportNotifier_1(HandleRef in_that);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportNotifier_ImportNotifier_2")]
    public static extern IntPtr HPS_Sketchup_ImportNotifier_ImportNotifier_2(HandleRef in_that);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportNotifier_ObjectType")]
    public static extern Type HPS_Sketchup_ImportNotifier_ObjectType(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportNotifier_Assign")]
    public static extern void HPS_Sketchup_ImportNotifier_Assign(HandleRef obj, HandleRef in_that);

    /// <summary>
    /// Returns a raw pointer instead of filling an out handle as the kit queries do.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportNotifier_GetResults")]
    public static extern IntPtr HPS_Sketchup_ImportNotifier_GetResults(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportNotifier_delete")]
    public static extern void HPS_Sketchup_ImportNotifier_delete(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ImportOptionsKit_0")]
    public static extern IntPtr HPS_Sketchup_ImportOptionsKit_ImportOptionsKit_0();

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ImportOptionsKit_1")]
    public static extern IntPtr HPS_Sketchup_ImportOptionsKit_ImportOptionsKit_1(HandleRef in_kit);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ObjectType")]
    public static extern Type HPS_Sketchup_ImportOptionsKit_ObjectType(HandleRef obj);

    /// <summary>
    /// GetDefault takes no object and returns a pointer to a new native kit.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_GetDefault")]
    public static extern IntPtr HPS_Sketchup_ImportOptionsKit_GetDefault();

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_Set")]
    public static extern void HPS_Sketchup_ImportOptionsKit_Set(HandleRef obj, HandleRef in_kit);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_Show")]
    public static extern void HPS_Sketchup_ImportOptionsKit_Show(HandleRef obj, HandleRef out_kit);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_Empty")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_Empty(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_Equals")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_Equals(HandleRef obj, HandleRef in_kit);

    /// <summary>
    /// These setters mirror the ShowTarget overloads: _0 takes a target and a library, and _1 takes
    /// a model.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_SetTarget_0")]
    public static extern void HPS_Sketchup_ImportOptionsKit_SetTarget_0(HandleRef obj, HandleRef in_target, HandleRef in_library);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_SetTarget_1")]
    public static extern void HPS_Sketchup_ImportOptionsKit_SetTarget_1(HandleRef obj, HandleRef in_model);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_SetPortfolio")]
    public static extern void HPS_Sketchup_ImportOptionsKit_SetPortfolio(HandleRef obj, HandleRef in_portfolio);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_SetView")]
    public static extern void HPS_Sketchup_ImportOptionsKit_SetView(HandleRef obj, HandleRef in_view);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_SetHiddenData")]
    public static extern void HPS_Sketchup_ImportOptionsKit_SetHiddenData(HandleRef obj, bool in_state);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_SetMetaData")]
    public static extern void HPS_Sketchup_ImportOptionsKit_SetMetaData(HandleRef obj, bool in_state);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_UnsetTarget")]
    public static extern void HPS_Sketchup_ImportOptionsKit_UnsetTarget(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_UnsetPortfolio")]
    public static extern void HPS_Sketchup_ImportOptionsKit_UnsetPortfolio(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_UnsetView")]
    public static extern void HPS_Sketchup_ImportOptionsKit_UnsetView(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_UnsetHiddenData")]
    public static extern void HPS_Sketchup_ImportOptionsKit_UnsetHiddenData(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_UnsetMetaData")]
    public static extern void HPS_Sketchup_ImportOptionsKit_UnsetMetaData(HandleRef obj);

    /// <summary>
    /// Each Unset call takes only the kit handle. This one covers every setting in one call instead
    /// of one Unset call per setting.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_UnsetEverything")]
    public static extern void HPS_Sketchup_ImportOptionsKit_UnsetEverything(HandleRef obj);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ShowTarget_0")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_ShowTarget_0(HandleRef obj, HandleRef out_target, HandleRef out_library);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ShowTarget_1")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_ShowTarget_1(HandleRef obj, HandleRef out_model);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ShowPortfolio")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_ShowPortfolio(HandleRef obj, HandleRef out_portfolio);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ShowView")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_ShowView(HandleRef obj, HandleRef out_view);

    /// <summary>
    /// Returns the one-byte flag and writes the stored setting through the out bool.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ShowHiddenData")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_ShowHiddenData(HandleRef obj, out bool out_state);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_ShowMetaData")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool HPS_Sketchup_ImportOptionsKit_ShowMetaData(HandleRef obj, out bool out_state);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_ImportOptionsKit_delete")]
    public static extern void HPS_Sketchup_ImportOptionsKit_delete(HandleRef obj);

    /// <summary>
    /// in_file_name crosses as a UTF-16 string according to CHARSET. The options go by handle, and
    /// the result is a raw pointer to a new native object.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_File_Import")]
    public static extern IntPtr HPS_Sketchup_File_Import(string in_file_name, HandleRef in_options);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_File_File")]
    public static extern IntPtr HPS_Sketchup_File_File(HandleRef in_that);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_File_delete")]
    public static extern void HPS_Sketchup_File_delete(HandleRef obj);

    /// <summary>
    /// Takes an existing object by handle and returns a raw pointer to a new native one, like the
    /// other one-argument constructors.
    /// </summary>
    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_Sketchup")]
    public static extern IntPtr HPS_Sketchup_Sketchup(HandleRef in_that);

    [DllImport(HPSDLL, CharSet=CHARSET, EntryPoint="CSharp_HPS_Sketchup_delete")]
    public static extern void HPS_Sketchup_delete(HandleRef obj);

    /// <summary>
    /// Nested helper whose only work is its static constructor, which gives native code one managed
    /// callback for each error kind.
    /// </summary>
    protected class HPSExceptionHelper {
        // Set Execption delegates
        public delegate void ExceptionDelegate(string message, int result);
        /// <summary>
        /// The delegates live in static fields so the garbage collector cannot reclaim them while
        /// native code still holds the function pointers made from them. A delegate that was only
        /// local to the registering call could be collected, and a later native error would then
        /// call into freed memory.
        /// </summary>
        static ExceptionDelegate HPS_AbstractMethodExceptionDelegate = new ExceptionDelegate(SetPendingHPS_AbstractMethodException);
        static ExceptionDelegate HPS_ExceptionDelegate = new ExceptionDelegate(SetPendingHPS_Exception);
        static ExceptionDelegate HPS_InvalidObjectExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidObjectException);
        static ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IndexOutOfRangeException);
        static ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidSpecificationException);
        static ExceptionDelegate HPS_InvalidLicenseExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidLicenseException);
        static ExceptionDelegate HPS_InvalidOperationExceptionDelegate = new ExceptionDelegate(SetPendingHPS_InvalidOperationException);
        static ExceptionDelegate HPS_IOExceptionDelegate = new ExceptionDelegate(SetPendingHPS_IOException);

        /// <summary>
        /// Arguments are positional, so the eight delegates must be passed in the same order as the
        /// native signature expects them. A swap would raise the wrong exception type.
        /// </summary>
        [DllImport(HPS_pinvoke_hps_sprk_sketchup.HPSDLL, EntryPoint="CSharp_HPSRegisterExceptionCallbacks")]
        public static extern void HPSRegisterExceptionCallbacks(ExceptionDelegate HPS_AbstractMethodExceptionDelegate, ExceptionDelegate HPS_ExceptionDelegate, ExceptionDelegate HPS_InvalidObjectExceptionDelegate, ExceptionDelegate HPS_IndexOutOfRangeExceptionDelegate, ExceptionDelegate HPS_InvalidSpecificationExceptionDelegate, ExceptionDelegate HPS_InvalidLicenseExceptionDelegate, ExceptionDelegate HPS_InvalidOperationExceptionDelegate, ExceptionDelegate HPS_IOExceptionDelegate);

        /// <summary>
        /// Each callback first takes, through Get, any exception already pending on this thread and
        /// nests it as the inner exception. Because Get clears the slot, the guard in Set never
        /// fires on this path. Two errors before anything calls Get become one chain, for example
        /// an InvalidObjectException whose InnerException is the earlier HPS.Exception.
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
            HPSPendingException.Set(new IndexOutOfRangeException(message, HPSPendingException.Get()));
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
            HPSPendingException.Set(new InvalidOperationException(message, HPSPendingException.Get()));
        }

        [MonoPInvokeCallback(typeof(ExceptionDelegate))]
        private static void SetPendingHPS_IOException(string message, int result) {
            // This is the only callback that uses result. It casts the code to IOResult and stores
            // it on the exception, while the other callbacks ignore the code.
            HPSPendingException.Set(new IOException(message, (IOResult)result, HPSPendingException.Get()));
        }

        /// <summary>
        /// Static field initializers run before this body, so all eight delegates already exist
        /// when they are handed to native code.
        /// </summary>
        static HPSExceptionHelper() {
            HPSRegisterExceptionCallbacks(HPS_AbstractMethodExceptionDelegate, HPS_ExceptionDelegate, HPS_InvalidObjectExceptionDelegate, HPS_IndexOutOfRangeExceptionDelegate, HPS_InvalidSpecificationExceptionDelegate, HPS_InvalidLicenseExceptionDelegate, HPS_InvalidOperationExceptionDelegate, HPS_IOExceptionDelegate);
        }
    }

    /// <summary>
    /// Holds a per-thread slot for one exception raised by native code, plus a process-wide count
    /// of the slots currently in use.
    /// </summary>
    public class HPSPendingException {
        /// <summary>
        /// ThreadStatic gives each thread its own slot, so only Get on the same thread sees an
        /// error that was Set there. The null initializer runs on one thread only, but every other
        /// thread's slot also starts at null.
        /// </summary>
        [ThreadStatic]
        private static System.Exception pendingException = null;
        /// <summary>
        /// Shared across threads and changed only under the lock. Pending and Get read it without
        /// the lock as a quick first check before touching the thread-local slot.
        /// </summary>
        private static int numExceptionsPending = 0;

        /// <summary>
        /// True only when the count is above zero and this thread's slot is set. If another thread
        /// alone has raised the count, this returns false.
        /// </summary>
        public static bool Pending {
            get { bool pending = false; if (numExceptionsPending > 0) if (pendingException != null) pending = true; return pending; } 
        }

        /// <summary>
        /// Refuses to overwrite. If this thread already holds an exception, it throws an
        /// ApplicationException that names the old one and wraps e, leaving the slot and count
        /// unchanged. Otherwise it writes the slot before raising the count.
        /// </summary>
        public static void Set(System.Exception e) {
            if (pendingException != null)
                throw new System.ApplicationException("An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
            pendingException = e;
            lock(typeof(HPSPendingException)) {
                numExceptionsPending++;
            }
        }

        /// <summary>
        /// Returns this thread's pending exception, clears the slot and lowers the shared count.
        /// When nothing is pending it returns null, so a callback can pass the result straight in
        /// as an inner exception.
        /// </summary>
        public static System.Exception Get() {
            System.Exception e = null;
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

  }
}
