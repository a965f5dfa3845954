/*
 * Wraps a native highlight event that carries an action flag, the selection results and the
 * highlight options. Properties read and write these fields directly on the native object. Every
 * constructor calls DirectorConnect. For application subclasses, it uses reflection to find
 * overridden ClassName, Clone, Drop or Freshen methods and registers delegates, so native calls on
 * the event run those overrides through the static Director methods. Those methods find the
 * managed object for a native pointer through the Event object cache.
 */
using System;
using System.Runtime.InteropServices;
using HPS.hps;
using System.Text;

namespace HPS {
/// <summary>
/// Describes a generic highlight event, with the type,
/// applicable results, and highlight options.
/// </summary>
public class HighlightEvent : Event {
  /// <summary>
  /// Each registered delegate is kept in a field so that it stays reachable for as long as this
  /// object, while native code holds a pointer to it. A field stays null when the matching method
  /// is not overridden.
  /// </summary>
  private HighlightEventDelegate_0 hpsDelegate0;
  private HighlightEventDelegate_1 hpsDelegate1;
  private HighlightEventDelegate_2 hpsDelegate2;
  private HighlightEventDelegate_3 hpsDelegate3;
  private Event.DtorDelegate hpsDtorDelegate;

  /// <summary>
  /// A collection of bit flags that apply to highlight events.
  /// </summary>
  [Flags]
  public enum Action : uint {
    /// <summary>
    /// Flags values: Highlight is 1 and Unhighlight is 2, so a combined value is 3 and None (0)
    /// sets neither.
    /// </summary>
    None = 0,
    /// <summary>
    /// Indicates the selected item should be highlighted.
    /// </summary>
    Highlight = 1 << 0,
    /// <summary>
    /// Indicates the selected item should be de-highlighted.
    /// </summary>
    Unhighlight = 1 << 1
  }

  /// <summary>
  /// Reads and writes go straight to the native field; nothing is cached on the managed side.
  /// </summary>
  public HighlightEvent.Action action {
    set { HPS_pinvoke.HPS_HighlightEvent_action_set(cptr, value); }
    get { return HPS_pinvoke.HPS_HighlightEvent_action_get(cptr); }
  }
  public SelectionResults results {
    set { HPS_pinvoke.HPS_HighlightEvent_results_set(cptr, Object.getCPtr(value)); }
    // Each read constructs a new wrapper and lets the native call fill it, so every get returns a
    // distinct SelectionResults object.
    get { SelectionResults ret = new SelectionResults(); HPS_pinvoke.HPS_HighlightEvent_results_get(cptr, Object.getCPtr(ret)); return ret; }
  }
  public HighlightOptionsKit options {
    set { HPS_pinvoke.HPS_HighlightEvent_options_set(cptr, Object.getCPtr(value)); }
    get { HighlightOptionsKit ret = new HighlightOptionsKit(); HPS_pinvoke.HPS_HighlightEvent_options_get(cptr, Object.getCPtr(ret)); return ret; }
  }

  internal HighlightEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_HighlightEvent_delete(cptr);
  }

  ~HighlightEvent() {
    Dispose();
  }

  /// <summary>
  /// Same guarded release as the other wrappers: clear ownership, delete once, zero the handle,
  /// then suppress finalization and call the base Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {if (cMemOwn) { cMemOwn = false; deleteCptr(); } cptr = new HandleRef(null, IntPtr.Zero); }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Each constructor binds the new native object, then calls DirectorConnect so that the native
  /// object has its callbacks before it is used.
  /// </summary>
  public HighlightEvent() : this(IntPtr.Zero, false) {
    IntPtr o = HPS_pinvoke.HPS_HighlightEvent_HighlightEvent_0();
    rebind(o, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  public HighlightEvent(HighlightEvent.Action in_action, SelectionResults in_results, HighlightOptionsKit in_options) : this(IntPtr.Zero, false) {
    IntPtr o = HPS_pinvoke.HPS_HighlightEvent_HighlightEvent_1_0(in_action, Object.getCPtr(in_results), Object.getCPtr(in_options));
    rebind(o, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  public HighlightEvent(HighlightEvent.Action in_action, SelectionResults in_results) : this(IntPtr.Zero, false) {
    IntPtr o = HPS_pinvoke.HPS_HighlightEvent_HighlightEvent_1_1(in_action, Object.getCPtr(in_results));
    rebind(o, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  public HighlightEvent(HighlightEvent.Action in_action) : this(IntPtr.Zero, false) {
    IntPtr o = HPS_pinvoke.HPS_HighlightEvent_HighlightEvent_1_2(in_action);
    rebind(o, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  /// <summary>
  /// Builds a highlight event from any Event. A null argument returns before binding and before
  /// DirectorConnect, which leaves an unbound wrapper with no callbacks registered.
  /// </summary>
  public HighlightEvent(Event in_event) : this(IntPtr.Zero, false) {
    if (in_event == null) return;
    IntPtr o = HPS_pinvoke.HPS_HighlightEvent_HighlightEvent_2(Event.getCPtr(in_event));
    rebind(o, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  public HighlightEvent(HighlightEvent in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
    IntPtr o = HPS_pinvoke.HPS_HighlightEvent_HighlightEvent_3(Event.getCPtr(in_that));
    rebind(o, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
  }

  /// <summary>
  /// Exact HighlightEvent instances use the plain native ClassName. Subclasses use the Explicit
  /// entry, which is the path a subclass override reaches when it calls base.ClassName().
  /// </summary>
  public override String ClassName() {
    string ret;
    IntPtr tmp_ret;
    if (GetType() == typeof(HighlightEvent))
      HPS_pinvoke.HPS_HighlightEvent_ClassName(cptr, out tmp_ret);
    else
      HPS_pinvoke.HPS_HighlightEvent_ExplicitClassName(cptr, out tmp_ret);
    // The native string comes back owned; it is converted and disposed before the exception check,
    // so it is freed even when that check throws.
    InternalString tmp_ret_obj = new InternalString(tmp_ret, true);
    ret = tmp_ret_obj.ToString();
    tmp_ret_obj.Dispose();
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return ret;
  }

  /// <summary>
  /// Both branches wrap the native clone as a plain, owning HighlightEvent, never as the caller's
  /// subclass type.
  /// </summary>
  public override Event Clone() {
    Event ret;
    if (GetType() == typeof(HighlightEvent))
      ret = new HighlightEvent(HPS_pinvoke.HPS_HighlightEvent_Clone(cptr), true);
    else
      ret = new HighlightEvent(HPS_pinvoke.HPS_HighlightEvent_ExplicitClone(cptr), true);
    if (HPS_pinvoke.HPSPendingException.Pending) { throw HPS_pinvoke.HPSPendingException.Get(); }
    return ret;
  }

  /// <summary>
  /// Parameter signatures for the reflection lookups in DirectorConnect, in delegate order; only
  /// Drop takes an argument, an Event.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {};
  private static System.Type[] methodTypes1 = new System.Type[] {};
  private static System.Type[] methodTypes2 = new System.Type[] {typeof(Event)};
  private static System.Type[] methodTypes3 = new System.Type[] {};

  /// <summary>
  /// For HighlightEvent itself every delegate stays null, and RegisterCallbacks still runs with
  /// those nulls. For a subclass only the overridden methods get delegates, along with a destructor
  /// callback.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        hpsDelegate0 = new HighlightEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        hpsDelegate1 = new HighlightEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        hpsDelegate2 = new HighlightEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        hpsDelegate3 = new HighlightEventDelegate_3(Director3);
      hpsDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }
    HPS_pinvoke.HPS_HighlightEvent_RegisterCallbacks( cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3);
  }

  protected override bool IsUserDerived() {
    System.Type t = GetType();
    return t.IsSubclassOf(typeof(HighlightEvent));
  }

  /// <summary>
  /// Looks up an instance method of any visibility with exactly the given parameter types on the
  /// runtime type. It returns true only when the declaring type lies below HighlightEvent, that is,
  /// when a subclass overrides the method.
  /// </summary>
  protected override bool DerivedClassHasMethod(String methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo mi = GetType().GetMethod(methodName,
                                                          System.Reflection.BindingFlags.Public |
                                                          System.Reflection.BindingFlags.NonPublic |
                                                          System.Reflection.BindingFlags.Instance,
                                                          null, methodTypes, null);
    return mi.DeclaringType.IsSubclassOf(typeof(HighlightEvent));
  }

  /// <summary>
  /// MonoPInvokeCallback marks the static method as a native callback target, as ahead-of-time
  /// compiled Mono runtimes require.
  /// </summary>
  public delegate int HighlightEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  [MonoPInvokeCallback(typeof(HighlightEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    HighlightEvent obj = (HighlightEvent) Event.FindCachedObject(cPtr);
    String ret = obj.ClassName();
    byte[] str = Encoding.UTF8.GetBytes(ret);
    // Copies at most ret_maxsize UTF-8 bytes with no terminator added. For example, a 7-byte name
    // with ret_maxsize 4 writes 4 bytes and returns 4.
    int nbytes_to_write = Math.Min(str.Length, ret_maxsize);
    System.Runtime.InteropServices.Marshal.Copy(str, 0, ret_str, nbytes_to_write);
    return nbytes_to_write;
  }
  public delegate IntPtr HighlightEventDelegate_1(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr) {
    HighlightEvent obj = (HighlightEvent) Event.FindCachedObject(cPtr);
    // Runs the override, records the clone in the object cache, keeps the cache entry for cPtr,
    // and hands the clone's native pointer back.
    HighlightEvent ret = (HighlightEvent) obj.Clone();
    IntPtr tmp_ret = Event.getCPtr(ret, true).Handle;
    Event.StoreCachedObject(ret);
    return tmp_ret;
  }
  public delegate bool HighlightEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  [MonoPInvokeCallback(typeof(HighlightEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    HighlightEvent obj = (HighlightEvent) Event.FindCachedObject(cPtr);
    // The other event is wrapped through NewCachedObject with false as its second argument before
    // it is passed to the override.
    return obj.Drop((Event) Event.NewCachedObject(in_that_event, false));
  }
  public delegate IntPtr HighlightEventDelegate_3(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HighlightEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr) {
    HighlightEvent obj = (HighlightEvent) Event.FindCachedObject(cPtr);
    // The override's IntPtr result is returned to native code unchanged.
    return obj.Freshen();
  }

  /// <summary>
  /// Returns the native class id for the non-director HighlightEvent, as reported by the native
  /// side.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    return HPS_pinvoke.HPS_HighlightEvent_nondirector_classid();
  }
}

}
