/*
 * Wraps a native hide-keyboard event and lets a managed subclass override ClassName, Clone, Drop
 * and Freshen, so that native code calls back into those overrides. Each constructor binds a new
 * native event, and then DirectorConnect uses reflection to find which of those methods the
 * subclass overrides and registers static callbacks for them. The callbacks receive only a native
 * pointer, so they find the managed object through the Event object cache.
 */
namespace HPS {

using System;
using System.Runtime.InteropServices;

public class HideKeyboardEvent : Event {
  /// <summary>
  /// The delegates are kept in fields so the garbage collector cannot reclaim them while the native
  /// side holds their function pointers; a field stays null when no override exists.
  /// </summary>
  private HideKeyboardEventDelegate_0 hpsDelegate0;
  private HideKeyboardEventDelegate_1 hpsDelegate1;
  private HideKeyboardEventDelegate_2 hpsDelegate2;
  private HideKeyboardEventDelegate_3 hpsDelegate3;
  private Event.DtorDelegate hpsDtorDelegate;

  internal HideKeyboardEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_HideKeyboardEvent_delete(cptr);
      }

  ~HideKeyboardEvent() {
    Dispose();
  }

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
      base.Dispose();
    }
  }

  public HideKeyboardEvent() : this(IntPtr.Zero, false) {
IntPtr ret = HPS_pinvoke.HPS_HideKeyboardEvent_HideKeyboardEvent_0();
      rebind(ret, true);
      // Must come after rebind, because registration uses the new handle.
      DirectorConnect();
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

  }

  public HideKeyboardEvent(Event in_event) : this(IntPtr.Zero, false) {
    // A null source leaves a zero handle, and DirectorConnect is never reached.
    if (in_event == null) return;
IntPtr ret = HPS_pinvoke.HPS_HideKeyboardEvent_HideKeyboardEvent_1(Event.getCPtr(in_event, false));
      rebind(ret, true);
      DirectorConnect();
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

  }

  public HideKeyboardEvent(HideKeyboardEvent in_that) : this(IntPtr.Zero, false) {
    if (in_that == null) return;
IntPtr ret = HPS_pinvoke.HPS_HideKeyboardEvent_HideKeyboardEvent_2(Event.getCPtr(in_that, false));
      rebind(ret, true);
      DirectorConnect();
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();

  }

  public override string ClassName() {
    string ret;
IntPtr nativelyAllocated_ret;
    // An exact HideKeyboardEvent uses the normal native call. A subclass uses the explicit one, so
    // base.ClassName() called from an override does not loop back through Director0 into itself.
    if (GetType() == typeof(HideKeyboardEvent))
      HPS_pinvoke.HPS_HideKeyboardEvent_ClassName(cptr, out nativelyAllocated_ret);
    else
      HPS_pinvoke.HPS_HideKeyboardEvent_ExplicitClassName(cptr, out nativelyAllocated_ret);
    
    InternalString tmp = new InternalString(nativelyAllocated_ret, true);
    ret = tmp.ToString();
    tmp.Dispose();
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  public override Event Clone() {
Event ret;
      // Same split as in ClassName; the result is always wrapped as a plain HideKeyboardEvent that
      // owns its native clone.
      if (GetType() == typeof(HideKeyboardEvent))
        ret = new HideKeyboardEvent(HPS_pinvoke.HPS_HideKeyboardEvent_Clone(cptr), true);
      else
        ret = new HideKeyboardEvent(HPS_pinvoke.HPS_HideKeyboardEvent_ExplicitClone(cptr), true);
    
    
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();


    return ret;
  }

  private void DirectorConnect() {
    // For a plain HideKeyboardEvent every delegate stays null, so the registration below passes no
    // callbacks.
    if (IsUserDerived())
    {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        hpsDelegate0 = new HideKeyboardEventDelegate_0(Director0);

      if (DerivedClassHasMethod("Clone", methodTypes1))
        hpsDelegate1 = new HideKeyboardEventDelegate_1(Director1);

      if (DerivedClassHasMethod("Drop", methodTypes2))
        hpsDelegate2 = new HideKeyboardEventDelegate_2(Director2);

      if (DerivedClassHasMethod("Freshen", methodTypes3))
        hpsDelegate3 = new HideKeyboardEventDelegate_3(Director3);

      hpsDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }

    HPS_pinvoke.HPS_HideKeyboardEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3);
  }

  protected override bool IsUserDerived() {
    // Strict subclass test, so HideKeyboardEvent itself gives false.
    return GetType().IsSubclassOf(typeof(HideKeyboardEvent));
  }

  protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Looks up the method with exactly the listed parameter types, public or not; it counts as
    // overridden when its declaring type is below HideKeyboardEvent.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
        System.Reflection.BindingFlags.Instance |
        System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
        null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(HideKeyboardEvent));
  }

  /// <summary>
  /// Parameter lists used for the lookups; only Drop takes an argument, an Event.
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[] {  };
  private static System.Type[] methodTypes1 = new System.Type[] {  };
  private static System.Type[] methodTypes2 = new System.Type[] { typeof(Event) };
  private static System.Type[] methodTypes3 = new System.Type[] {  };

  public delegate int HideKeyboardEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
  /// <summary>
  /// The callbacks are static, as the attribute requires for ahead-of-time runtimes, and the
  /// instance is looked up from cPtr.
  /// </summary>
  [MonoPInvokeCallback(typeof(HideKeyboardEventDelegate_0))]
  private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
    HideKeyboardEvent _CPtrTarget = (HideKeyboardEvent) Event.FindCachedObject(cPtr);
    string ret = _CPtrTarget.ClassName();
    byte[] ret_str_array = System.Text.Encoding.UTF8.GetBytes(ret);
    // Copies at most ret_maxsize bytes and returns the count. For example, a 7-byte name copies 7
    // and returns 7 when ret_maxsize is 64, but copies 4 when ret_maxsize is 4. No terminating
    // zero is written.
    int ret_size = Math.Min(ret_str_array.Length, ret_maxsize);
    Marshal.Copy(ret_str_array, 0, ret_str, ret_size);
    return ret_size;
  }

  public delegate IntPtr HideKeyboardEventDelegate_1(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HideKeyboardEventDelegate_1))]
  private static IntPtr Director1(IntPtr cPtr) {
    HideKeyboardEvent _CPtrTarget = (HideKeyboardEvent) Event.FindCachedObject(cPtr);
    HideKeyboardEvent ret = (HideKeyboardEvent)_CPtrTarget.Clone();
    // Takes the clone's handle with getCPtr(ret, true), caches the clone, and keeps the cache
    // entry for cPtr before returning that handle.
    IntPtr ret_cPtr = Event.getCPtr(ret, true).Handle;
    Event.StoreCachedObject(ret);
    return ret_cPtr;
  }

  public delegate bool HideKeyboardEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
  [MonoPInvokeCallback(typeof(HideKeyboardEventDelegate_2))]
  private static bool Director2(IntPtr cPtr, IntPtr in_that_event) {
    HideKeyboardEvent _CPtrTarget = (HideKeyboardEvent) Event.FindCachedObject(cPtr);
    // The incoming event is wrapped with ownership set to false, so this wrapper never deletes it.
    return _CPtrTarget.Drop(Event.NewCachedObject(in_that_event, false));
  }

  public delegate IntPtr HideKeyboardEventDelegate_3(IntPtr cPtr);
  [MonoPInvokeCallback(typeof(HideKeyboardEventDelegate_3))]
  private static IntPtr Director3(IntPtr cPtr) {
    HideKeyboardEvent _CPtrTarget = (HideKeyboardEvent) Event.FindCachedObject(cPtr);
    return _CPtrTarget.Freshen();
  }
  protected internal override IntPtr GetNonDirectorClassID()
  {
    return HPS_pinvoke.HPS_HideKeyboardEvent_nondirector_classid();
  }
}

}
