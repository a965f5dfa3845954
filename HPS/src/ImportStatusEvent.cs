/*
 * Wraps a native import-status event that carries a message string, and lets managed subclasses
 * override ClassName, Clone, Drop and Freshen. Each constructor binds a new native event and then
 * calls DirectorConnect. For user-derived types only, DirectorConnect builds delegates for the
 * overridden methods and registers them with the native object. Native calls then route back into
 * managed code through the static Director methods, which look up the managed instance cached for
 * the native pointer. Reading the message property copies the native string out each time.
 */
namespace HPS {


using System;
using System.Runtime.InteropServices;

public class ImportStatusEvent : Event {
  /// <summary>
  /// These are the callback signatures the native side invokes. Instances are held in fields, so
  /// they stay alive for as long as this object does.
  /// </summary>
  public delegate Int32 ImportStatusEventDelegate_0(IntPtr cPtr, Int32 ret_maxsize, IntPtr ret_str);
  private ImportStatusEventDelegate_0 hpsDelegate0;
  public delegate IntPtr ImportStatusEventDelegate_1(IntPtr cPtr);
  private ImportStatusEventDelegate_1 hpsDelegate1;
  public delegate bool ImportStatusEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  private ImportStatusEventDelegate_2 hpsDelegate2;
  public delegate IntPtr ImportStatusEventDelegate_3(IntPtr cPtr);
  private ImportStatusEventDelegate_3 hpsDelegate3;
  private Event.DtorDelegate hpsDtorDelegate;

  public string import_status_message {
    get {
      // The getter converts and disposes the native string before it checks for a pending
      // exception; the setter does no check.
      IntPtr import_status_message_str = new IntPtr();
      HPS_pinvoke.HPS_ImportStatusEvent_import_status_message_get(cptr, out import_status_message_str);
      InternalString result_str = new InternalString(import_status_message_str, true);
      string result  = result_str.ToString();
      result_str.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
      return result;
    } set {
      HPS_pinvoke.HPS_ImportStatusEvent_import_status_message_set(cptr, value);
    }
  }

  internal ImportStatusEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_ImportStatusEvent_delete(cptr);
  }
  ~ImportStatusEvent() {
    Dispose();
  }

  public override void Dispose() {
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

  public ImportStatusEvent() : this(IntPtr.Zero, false) {
    IntPtr cPtr = HPS_pinvoke.HPS_ImportStatusEvent_ImportStatusEvent_0();
    rebind(cPtr, true);
    // DirectorConnect must follow rebind, because it registers callbacks on the newly bound
    // pointer.
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImportStatusEvent(string in_message) : this(IntPtr.Zero, false) {
    IntPtr cPtr = HPS_pinvoke.HPS_ImportStatusEvent_ImportStatusEvent_1(in_message);
    rebind(cPtr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImportStatusEvent(Event in_event) : this(IntPtr.Zero, false) {
    // A null source returns before DirectorConnect, so no callbacks are registered for the unbound
    // event.
    if (in_event == null)
      return;
    IntPtr cPtr = HPS_pinvoke.HPS_ImportStatusEvent_ImportStatusEvent_2(Event.getCPtr(in_event));
    rebind(cPtr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public ImportStatusEvent(ImportStatusEvent in_that) : this(IntPtr.Zero, false) {
    if (in_that == null)
      return;
    IntPtr cPtr = HPS_pinvoke.HPS_ImportStatusEvent_ImportStatusEvent_3(Event.getCPtr(in_that));
    rebind(cPtr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public override string ClassName() {

    string ret;
    IntPtr ret_str;
    // An exact ImportStatusEvent uses the plain native ClassName. A subclass, whose override may
    // be registered as a callback, uses the Explicit entry point.
    if (GetType() == typeof(ImportStatusEvent))
      HPS_pinvoke.HPS_ImportStatusEvent_ClassName(cptr, out ret_str);
    else
      HPS_pinvoke.HPS_ImportStatusEvent_ExplicitClassName(cptr, out ret_str);
    InternalString ret_inter = new InternalString(ret_str, true);
    ret = ret_inter.ToString();
    ret_inter.Dispose();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }

  public override Event Clone() {
    Event ret;
    // Same split as ClassName; either way the native copy is wrapped as an owned
    // ImportStatusEvent.
    if (GetType() == typeof(ImportStatusEvent))
      ret = new ImportStatusEvent(HPS_pinvoke.HPS_ImportStatusEvent_Clone(cptr), true);
    else
      ret = new ImportStatusEvent(HPS_pinvoke.HPS_ImportStatusEvent_ExplicitClone(cptr), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret;
  }
  private void DirectorConnect() {
    // Only subclasses get delegates. For the base type every delegate field, the destructor one
    // included, stays null and null is registered.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        hpsDelegate0 = new ImportStatusEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        hpsDelegate1 = new ImportStatusEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        hpsDelegate2 = new ImportStatusEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        hpsDelegate3 = new ImportStatusEventDelegate_3(Director3);
      hpsDtorDelegate = new DtorDelegate(Event.DtorCallback);
    }
    HPS_pinvoke.HPS_ImportStatusEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3);
  }

  protected override bool IsUserDerived() {
    return this.GetType().IsSubclassOf(typeof(ImportStatusEvent));
  }

  /// <summary>
  /// Looks up the method by name and exact parameter types, public or not. It counts as overridden
  /// only when it is declared in a subclass.
  /// </summary>
  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
        null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ImportStatusEvent));
  }

  [MonoPInvokeCallback(typeof(ImportStatusEventDelegate_0))]
  static private Int32 Director0(IntPtr cPtr, Int32 ret_maxsize, IntPtr ret_str) {
    // Copies the UTF-8 name into the native buffer, cut at ret_maxsize bytes, and returns the
    // count copied, with no terminator added. Example: a 20-byte name with ret_maxsize 16 copies
    // 16 bytes and returns 16.
    ImportStatusEvent me = (ImportStatusEvent)FindCachedObject(cPtr);
    string ret = me.ClassName();
    Byte[] retByte = System.Text.Encoding.UTF8.GetBytes(ret);
    int ret_length = Math.Min(retByte.Length, ret_maxsize);
    Marshal.Copy(retByte, 0, ret_str, ret_length);
    return ret_length;
  }
  [MonoPInvokeCallback(typeof(ImportStatusEventDelegate_1))]
  static private IntPtr Director1(IntPtr cPtr) {
    // The clone's native handle is returned to the caller. The clone is cached and the entry for
    // cPtr stays.
    ImportStatusEvent me = (ImportStatusEvent)FindCachedObject(cPtr);
    ImportStatusEvent ret = (ImportStatusEvent)me.Clone();
    IntPtr ptr = Event.getCPtr(ret, true).Handle;
    StoreCachedObject(ret);
    return ptr;
  }
  [MonoPInvokeCallback(typeof(ImportStatusEventDelegate_2))]
  static private bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    // The other event is wrapped through NewCachedObject with ownership false before it is handed
    // to Drop.
    ImportStatusEvent me = (ImportStatusEvent)FindCachedObject(cPtr);
    return me.Drop(NewCachedObject(in_that_event, false));
  }
  [MonoPInvokeCallback(typeof(ImportStatusEventDelegate_3))]
  static private IntPtr Director3(IntPtr cPtr) {
    ImportStatusEvent me = (ImportStatusEvent)FindCachedObject(cPtr);
    return me.Freshen();
  }

  protected internal override IntPtr GetNonDirectorClassID() {
    return HPS_pinvoke.HPS_ImportStatusEvent_nondirector_classid();
  }

 /// <summary>
 /// Parameter lists used to match overrides: none for ClassName, Clone and Freshen, and one Event
 /// for Drop.
 /// </summary>
 static System.Type[] methodTypes0 = {};
 static System.Type[] methodTypes1 = {};
 static System.Type[] methodTypes2 = {typeof(Event)};
 static System.Type[] methodTypes3 = {};
}
}
