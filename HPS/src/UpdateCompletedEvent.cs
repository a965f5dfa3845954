/*
 * Wraps a native event raised when a redraw ends, carrying its update time and status, and lets
 * managed subclasses override ClassName, Clone, Drop and Freshen. Each constructor creates or
 * copies the native event, takes ownership, then calls DirectorConnect. DirectorConnect uses
 * reflection to find which of those methods a subclass overrides and registers static callbacks
 * only for them. Native code later calls those callbacks with its own pointer, which is mapped
 * back to the managed object through the Event object cache before the override runs.
 */
namespace HPS {

using System;
using System.Reflection;
using System.Runtime.InteropServices;

public class UpdateCompletedEvent : Event {
   /// <summary>
   /// The delegates are kept in fields so the garbage collector keeps them alive while native code
   /// holds function pointers to them.
   /// </summary>
   UpdateCompletedEventDelegate_0 hpsDelegate0 = null;
   UpdateCompletedEventDelegate_1 hpsDelegate1 = null;
   UpdateCompletedEventDelegate_2 hpsDelegate2 = null;
   UpdateCompletedEventDelegate_3 hpsDelegate3 = null;
   Event.DtorDelegate hpsDtorDelegate = null;
   /// <summary>
   /// Reads and writes go straight to the native field and, unlike the methods, skip the pending
   /// native exception check.
   /// </summary>
   public double update_time {
      set {
        HPS_pinvoke.HPS_UpdateCompletedEvent_update_time_set(cptr, value);
      } get {
        double ret_val = HPS_pinvoke.HPS_UpdateCompletedEvent_update_time_get(cptr);
        return ret_val;
      }
    }

    public HPS.Window.UpdateStatus update_status {
      set {
        HPS_pinvoke.HPS_UpdateCompletedEvent_update_status_set(cptr, value);
      } get {
        HPS.Window.UpdateStatus ret_val = HPS_pinvoke.HPS_UpdateCompletedEvent_update_status_get(cptr);
        return ret_val;
      }
    }


  internal UpdateCompletedEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_UpdateCompletedEvent_delete(cptr);
  }

  ~UpdateCompletedEvent() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (cptr.Handle != global::System.IntPtr.Zero) {
        if (cMemOwn) {
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public UpdateCompletedEvent() : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateCompletedEvent_UpdateCompletedEvent_0();
    rebind(ret_cptr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// DirectorConnect runs after rebind because registration needs the newly created native pointer.
  /// </summary>
  public UpdateCompletedEvent(double in_update_time, HPS.Window.UpdateStatus in_update_status) : this(global::System.IntPtr.Zero, false) {
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateCompletedEvent_UpdateCompletedEvent_1(in_update_time, in_update_status);
    rebind(ret_cptr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public UpdateCompletedEvent(HPS.Event in_event) : this(global::System.IntPtr.Zero, false) {
    // A null source returns before any native object exists, so no callbacks are registered and
    // the handle stays zero.
    if (in_event == (HPS.Event)null) return;
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateCompletedEvent_UpdateCompletedEvent_2(Event.getCPtr(in_event, false));
    rebind(ret_cptr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }

  public UpdateCompletedEvent(HPS.UpdateCompletedEvent in_that) : this(global::System.IntPtr.Zero, false) {
    if (in_that == (HPS.UpdateCompletedEvent)null) return;
    global::System.IntPtr ret_cptr = HPS_pinvoke.HPS_UpdateCompletedEvent_UpdateCompletedEvent_3(Event.getCPtr(in_that, false));
    rebind(ret_cptr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
  }


  public override string ClassName() {
    string ret_val;
    global::System.IntPtr ret_str_charptr;
    // The exact type uses the normal virtual entry point. A subclass uses the explicit variant, so
    // a base call from its override reaches the native implementation instead of coming back
    // through the registered callback into the same override.
    if (this.GetType() == typeof(HPS.UpdateCompletedEvent)) HPS_pinvoke.HPS_UpdateCompletedEvent_ClassName(cptr, out ret_str_charptr);
    else HPS_pinvoke.HPS_UpdateCompletedEvent_ExplicitClassName(cptr, out ret_str_charptr);
    // The returned native string is wrapped as owner, so Dispose frees it once it has been copied
    // into a managed string.
    HPS.InternalString ret_str = new HPS.InternalString(ret_str_charptr, true);
    ret_val = ret_str.ToString();
    ret_str.Dispose();
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret_val;
  }

public override HPS.Event Clone() {
    HPS.Event ret_val;
    // The returned wrapper owns the cloned native event; the choice between the virtual and
    // explicit variant follows the same rule as ClassName.
    if (this.GetType() == typeof(HPS.UpdateCompletedEvent)) ret_val = new HPS.UpdateCompletedEvent(HPS_pinvoke.HPS_UpdateCompletedEvent_Clone(cptr), true);
    else ret_val = new HPS.UpdateCompletedEvent(HPS_pinvoke.HPS_UpdateCompletedEvent_ExplicitClone(cptr), true);
    if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
    return ret_val;
}


  private void DirectorConnect() {
    // A plain instance registers all-null delegates, so native code keeps its own behavior for
    // every method.
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ClassName", methodTypes0))
        hpsDelegate0 = new UpdateCompletedEventDelegate_0(Director0);
      if (DerivedClassHasMethod("Clone", methodTypes1))
        hpsDelegate1 = new UpdateCompletedEventDelegate_1(Director1);
      if (DerivedClassHasMethod("Drop", methodTypes2))
        hpsDelegate2 = new UpdateCompletedEventDelegate_2(Director2);
      if (DerivedClassHasMethod("Freshen", methodTypes3))
        hpsDelegate3 = new UpdateCompletedEventDelegate_3(Director3);
      // The destructor callback is likewise set only for user-derived types and stays null
      // otherwise.
      hpsDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
    }
    HPS_pinvoke.HPS_UpdateCompletedEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3);
  }

  protected override bool IsUserDerived() {
    global::System.Type myType = GetType();
    return myType.IsSubclassOf(typeof(UpdateCompletedEvent));
  }

  protected override bool DerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    // The lookup uses the exact parameter types from the matching methodTypes array. A method
    // counts as overridden only when its declaring type lies below this class; the inherited
    // version yields false.
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, methodTypes, null);
    global::System.Type declaringType = methodInfo.DeclaringType;
    return declaringType.IsSubclassOf(typeof(UpdateCompletedEvent));
  }

   /// <summary>
   /// Parameter type list used to look up ClassName; empty means the parameterless overload.
   /// </summary>
   private static global::System.Type[] methodTypes0 = new global::System.Type[]
   {
   };
   public delegate int UpdateCompletedEventDelegate_0(global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str);
   [MonoPInvokeCallback(typeof(UpdateCompletedEventDelegate_0))]
   private static int Director0(global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str) {
     UpdateCompletedEvent me = (UpdateCompletedEvent)(HPS.Event.FindCachedObject(cPtr));
     string ret_string = me.ClassName();
     byte[] ret_bytes = System.Text.Encoding.UTF8.GetBytes(ret_string);
     // Copies at most ret_maxsize bytes and returns that count without writing a terminating zero.
     // For a 20-byte name and a limit of 16, the first 16 bytes are copied and 16 is returned,
     // which can cut a multibyte UTF-8 character.
     int ret_size = Math.Min(ret_bytes.Length, ret_maxsize);
     Marshal.Copy(ret_bytes, 0, ret_str, ret_size);
     return ret_size;
   }


   private static global::System.Type[] methodTypes1 = new global::System.Type[]
   {
   };
   public delegate global::System.IntPtr UpdateCompletedEventDelegate_1(global::System.IntPtr cPtr);
   [MonoPInvokeCallback(typeof(UpdateCompletedEventDelegate_1))]
   private static global::System.IntPtr Director1(global::System.IntPtr cPtr) {
     UpdateCompletedEvent me = (UpdateCompletedEvent)(HPS.Event.FindCachedObject(cPtr));
     // The clone's handle is taken with ownership, so the wrapper will not delete it, and the
     // clone is cached so later pointer lookups find it. The cache entry for the original pointer
     // stays.
     UpdateCompletedEvent cached_obj = (UpdateCompletedEvent)me.Clone();
     global::System.IntPtr ret_cptr = HPS.Event.getCPtr(cached_obj, true).Handle;
     HPS.Event.StoreCachedObject(cached_obj);
     return ret_cptr;
   }


   private static global::System.Type[] methodTypes2 = new global::System.Type[]
   {
      typeof(HPS.Event)
   };
   public delegate bool UpdateCompletedEventDelegate_2(global::System.IntPtr cPtr, global::System.IntPtr in_that_event);
   [MonoPInvokeCallback(typeof(UpdateCompletedEventDelegate_2))]
   private static bool Director2(global::System.IntPtr cPtr, global::System.IntPtr in_that_event) {
     UpdateCompletedEvent me = (UpdateCompletedEvent)(HPS.Event.FindCachedObject(cPtr));
     // The other event is wrapped without ownership, so this temporary wrapper never deletes the
     // native event it refers to.
     return me.Drop(HPS.Event.NewCachedObject(in_that_event, false));
   }


   private static global::System.Type[] methodTypes3 = new global::System.Type[]
   {
   };
   public delegate global::System.IntPtr UpdateCompletedEventDelegate_3(global::System.IntPtr cPtr);
   [MonoPInvokeCallback(typeof(UpdateCompletedEventDelegate_3))]
   private static global::System.IntPtr Director3(global::System.IntPtr cPtr) {
     UpdateCompletedEvent me = (UpdateCompletedEvent)(HPS.Event.FindCachedObject(cPtr));
     return me.Freshen();
   }


  protected internal override global::System.IntPtr GetNonDirectorClassID() {
      return HPS_pinvoke.HPS_UpdateCompletedEvent_nondirector_classid();
  }
}

}
