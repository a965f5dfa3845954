/*
 * Wraps a native timer tick event so it can be created, copied, cloned and disposed from C#, and
 * checks after each native call for an engine exception left pending, which it then throws. Each
 * wrapper holds a native handle in cptr and a flag cMemOwn that says whether disposing must delete
 * the native object. For a user subclass, DirectorConnect registers static callbacks with the
 * engine. Native calls to ClassName, Clone, Drop and Freshen then find the managed object by its
 * native handle and run the subclass override.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
  /// <summary>Timer tick event.</summary>
  /// <remarks></remarks>
  public class TimerTickEvent : Event
  {
    /// <summary>
    /// Wraps an existing native handle, and cMemoryOwn decides whether Dispose deletes it. The
    /// public constructors pass a zero handle here, then create the native object and rebind to it
    /// with ownership.
    /// </summary>
    internal TimerTickEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }

    protected internal override void deleteCptr() { HPS_pinvoke.HPS_TimerTickEvent_delete(cptr); }

    ~TimerTickEvent() { Dispose(); }

    /// <summary>
    /// Clearing cMemOwn before deleteCptr and zeroing the handle afterwards make a second call,
    /// from user code or the finalizer, skip the delete, so the native object is freed at most
    /// once. The lock keeps two threads from running this block at the same time.
    /// </summary>
    public override void Dispose() { lock (this) { if (cptr.Handle != IntPtr.Zero) { if (cMemOwn) { cMemOwn = false; deleteCptr(); } cptr = new HandleRef(null, IntPtr.Zero); } GC.SuppressFinalize(this); base.Dispose(); } }

    /// <summary>Construct a TimerTickEvent object.</summary>
    /// <remarks></remarks>
    public TimerTickEvent() : this(IntPtr.Zero, false) { IntPtr retval = HPS_pinvoke.HPS_TimerTickEvent_TimerTickEvent_0(); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>Construct an TimerTickEvent object from an HPS::Event, which must be actually
    /// pointing to a TimerTickEvent.</summary>
    /// <remarks></remarks>
    /// <param name="in_event">The event to convert.</param>
    public TimerTickEvent(Event in_event) : this(IntPtr.Zero, false) { if (in_event == null) return; IntPtr retval = HPS_pinvoke.HPS_TimerTickEvent_TimerTickEvent_1(Event.getCPtr(in_event, false)); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>Copy constructor.</summary>
    /// <remarks></remarks>
    /// <param name="in_that">Timer event to duplicate.</param>
    public TimerTickEvent(TimerTickEvent in_that) : this(IntPtr.Zero, false) { if (in_that == null) return; IntPtr retval = HPS_pinvoke.HPS_TimerTickEvent_TimerTickEvent_2(Event.getCPtr(in_that, false)); rebind(retval, true); DirectorConnect();; if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); }

    /// <summary>
    /// A plain TimerTickEvent uses the ordinary native entry point. A user subclass, whose own
    /// overrides the engine reaches through the callbacks from DirectorConnect, uses the Explicit
    /// one. The returned native string is wrapped with ownership, copied into a managed string and
    /// released before the pending-exception check.
    /// </summary>
    public override string ClassName() { string rval; IntPtr retval; if (GetType() == typeof(TimerTickEvent)) HPS_pinvoke.HPS_TimerTickEvent_ClassName(cptr, out retval); else HPS_pinvoke.HPS_TimerTickEvent_ExplicitClassName(cptr, out retval); InternalString str = new InternalString(retval, true); rval = str.ToString(); str.Dispose(); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return rval; }

    /// <summary>
    /// The clone's native handle is wrapped with ownership, so the new object deletes it on
    /// Dispose. The managed wrapper is always a plain TimerTickEvent, even when this object is a
    /// subclass.
    /// </summary>
    public override Event Clone() { Event retval; if (GetType() == typeof(TimerTickEvent)) retval = new TimerTickEvent(HPS_pinvoke.HPS_TimerTickEvent_Clone(cptr), true); else retval = new TimerTickEvent(HPS_pinvoke.HPS_TimerTickEvent_ExplicitClone(cptr), true); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    public override bool Drop(Event in_that_event) { bool retval; if (GetType() == typeof(TimerTickEvent)) retval = HPS_pinvoke.HPS_TimerTickEvent_Drop(cptr, Event.getCPtr(in_that_event, false)); else retval = HPS_pinvoke.HPS_TimerTickEvent_ExplicitDrop(cptr, Event.getCPtr(in_that_event, false)); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    public override IntPtr Freshen() { IntPtr retval; if (GetType() == typeof(TimerTickEvent)) retval = HPS_pinvoke.HPS_TimerTickEvent_Freshen(cptr); else retval = HPS_pinvoke.HPS_TimerTickEvent_ExplicitFreshen(cptr); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return retval; }

    #region Derivative callback management
    /// <summary>
    /// These are the parameter signatures DirectorConnect uses to find overrides by reflection.
    /// Index 0 is ClassName, 1 Clone, 2 Drop(Event) and 3 Freshen, matching the delegate and
    /// Director numbering.
    /// </summary>
    private static System.Type [] methodTypes0 = {};
    private static System.Type [] methodTypes1 = {};
    private static System.Type [] methodTypes2 = {typeof(Event)};
    private static System.Type [] methodTypes3 = {};
    public delegate int TimerTickEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
    public delegate IntPtr TimerTickEventDelegate_1(IntPtr cPtr);
    public delegate bool TimerTickEventDelegate_2(IntPtr cPtr, IntPtr in_that_event);
    public delegate IntPtr TimerTickEventDelegate_3(IntPtr cPtr);
    /// <summary>
    /// The delegates handed to the engine are kept in instance fields, so they stay reachable and
    /// uncollected while this wrapper lives. A slot stays null when the subclass does not override
    /// that method.
    /// </summary>
    private TimerTickEventDelegate_0 hpsDelegate0 = null;
    private TimerTickEventDelegate_1 hpsDelegate1 = null;
    private TimerTickEventDelegate_2 hpsDelegate2 = null;
    private TimerTickEventDelegate_3 hpsDelegate3 = null;
    private DtorDelegate hpsDtorDelegate = null;
    /// <summary>
    /// Each delegate is created only if reflection finds an override declared below TimerTickEvent.
    /// A plain TimerTickEvent still calls RegisterCallbacks, but with every delegate, including the
    /// destructor one, null.
    /// </summary>
    private void DirectorConnect() { if (IsUserDerived()) { if (DerivedClassHasMethod("ClassName", methodTypes0)) hpsDelegate0 = new TimerTickEventDelegate_0(Director0);; if (DerivedClassHasMethod("Clone", methodTypes1)) hpsDelegate1 = new TimerTickEventDelegate_1(Director1);; if (DerivedClassHasMethod("Drop", methodTypes2)) hpsDelegate2 = new TimerTickEventDelegate_2(Director2);; if (DerivedClassHasMethod("Freshen", methodTypes3)) hpsDelegate3 = new TimerTickEventDelegate_3(Director3);; hpsDtorDelegate = new DtorDelegate(DtorCallback); } HPS_pinvoke.HPS_TimerTickEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3); }

    protected override bool IsUserDerived() { return GetType().IsSubclassOf(typeof(TimerTickEvent)); }

    /// <summary>
    /// Finds the most derived public or non-public instance method with exactly these parameter
    /// types, then checks whether its declaring class lies below TimerTickEvent. Example: a
    /// subclass that overrides only Clone gets true for Clone and false for ClassName.
    /// </summary>
    protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) { System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Public|System.Reflection.BindingFlags.Instance, null, methodTypes, null); return methodInfo.DeclaringType.IsSubclassOf(typeof(TimerTickEvent));}

    /// <summary>
    /// The engine calls this to get the class name. It finds the managed object for cPtr, UTF-8
    /// encodes its ClassName and copies at most ret_maxsize bytes, with no terminator added. A
    /// 20-byte name with ret_maxsize 16 copies and returns 16.
    /// </summary>
    [MonoPInvokeCallback(typeof(TimerTickEventDelegate_0))]
    private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) { 
      TimerTickEvent obj = (TimerTickEvent)FindCachedObject(cPtr); 
      string retval = obj.ClassName(); 
      byte[] arr = System.Text.Encoding.UTF8.GetBytes(retval); 
      int count = Math.Min(arr.Length, ret_maxsize); 
      Marshal.Copy(arr, 0, ret_str, count); 
      return count; 
    }

    /// <summary>
    /// Returns the native handle of the clone made by the managed override. The clone is stored in
    /// the object cache and the cache entry for cPtr stays.
    /// </summary>
    [MonoPInvokeCallback(typeof(TimerTickEventDelegate_1))]
    private static IntPtr Director1(IntPtr cPtr) { 
      TimerTickEvent obj = (TimerTickEvent)FindCachedObject(cPtr); 
      TimerTickEvent retval = (TimerTickEvent)obj.Clone(); 
      IntPtr result = Event.getCPtr(retval, true).Handle; 
      Event.StoreCachedObject(retval); 
      return result; 
    }

    [MonoPInvokeCallback(typeof(TimerTickEventDelegate_2))]
    private static bool Director2(IntPtr cPtr, IntPtr in_that_event) { 
      TimerTickEvent obj = (TimerTickEvent)FindCachedObject(cPtr); 
      return obj.Drop(Event.NewCachedObject(in_that_event, false)); 
    }

    [MonoPInvokeCallback(typeof(TimerTickEventDelegate_3))]
    private static IntPtr Director3(IntPtr cPtr) { 
      TimerTickEvent obj = (TimerTickEvent)FindCachedObject(cPtr); 
      return obj.Freshen(); 
    }

    protected internal override IntPtr GetNonDirectorClassID() { return HPS_pinvoke.HPS_TimerTickEvent_nondirector_classid(); }
    #endregion
  }

}
