/*
 * Wraps a native event dispatcher. Handlers are subscribed per event type and events are injected
 * into it, and every call goes to native code through HPS_pinvoke. Each call is followed by a
 * check of HPSPendingException, which rethrows any native error as a managed exception. Subscribe
 * and the UnSubscribe overloads keep EventHandler's static cache of dispatcher, type and handler
 * in step with what the native side accepted. They add an entry before the native call and remove
 * it after a failure or a confirmed unsubscribe. Injected events are placed in Event's cache in
 * the same way, and they stay there once the native side accepts them.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
public class EventDispatcher : Object {
  internal EventDispatcher(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EventDispatcher_delete(cptr);
  }

  ~EventDispatcher() {
    Dispose();
  }

  /// <summary>
  /// This runs from explicit calls and from the finalizer. The lock and the zeroed handle make any
  /// second call skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
          // The flag is cleared before deleteCptr so that a later or re-entrant Dispose never
          // deletes the same native object twice. A wrapper built without ownership only drops its
          // handle.
          cMemOwn = false;
          deleteCptr();
        }
        cptr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Chains with a zero, non-owning handle, then binds the newly created native dispatcher as owned
  /// so that Dispose will free it.
  /// </summary>
  public EventDispatcher() : this(System.IntPtr.Zero, false) {
    nint a = HPS_pinvoke.HPS_EventDispatcher_EventDispatcher_0();
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public EventDispatcher(EventDispatcher in_that) : this(System.IntPtr.Zero, false) {
    // A null source leaves this wrapper with a zero handle and no native object.
    if (in_that == (EventDispatcher) null) return;
    nint a = HPS_pinvoke.HPS_EventDispatcher_EventDispatcher_1(Object.getCPtr(in_that, false));
    rebind(a, true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override Type ObjectType() {
    Type ret = HPS_pinvoke.HPS_EventDispatcher_ObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// Anything that is not an EventDispatcher is unequal. Otherwise the native comparison in
  /// Equals(EventDispatcher) decides.
  /// </summary>
  public override bool Equals(object obj) {
    if (obj == null) return false;
    EventDispatcher that = obj as EventDispatcher;
    if ((object)that == null) return false;
    return Equals(that);
  }

  public static bool operator==(EventDispatcher a, EventDispatcher b) {
    // The casts to object keep these checks from calling the operator recursively. Two nulls
    // compare equal, and exactly one null compares unequal.
    if ((object)a == (object)b) return true;
    if ((object)a == null || (object)b == null) return false;
    return a.Equals(b);
  }

  public static bool operator!=(EventDispatcher a, EventDispatcher b) {
    return !(a == b);
  }

  public override int GetHashCode() {
    // Mixes the bits of the instance ID's hash with shifts, XORs and a multiply, so that close IDs
    // spread across hash buckets.
    int h = GetInstanceID().GetHashCode();
    h ^= 61 ^ (h >> 16);
    h += (h << 3);
    h ^= (h >> 4);
    h *= 0x27d4eb2d;
    h ^= (h >> 15);
    return h;
  }

  public bool Equals(EventDispatcher in_that) {
    bool ret = HPS_pinvoke.HPS_EventDispatcher_Equals(cptr, Object.getCPtr(in_that, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public bool Subscribe(EventHandler in_handler, nint in_type) {
    // EventHandler's callbacks find the managed handler through this cache entry by its native
    // pointer. The entry is added first and taken out again if the native call throws or returns
    // false.
    EventHandler.StoreCachedObject(in_handler, this, in_type);
    bool ret = HPS_pinvoke.HPS_EventDispatcher_Subscribe(cptr, Object.getCPtr(in_handler, false), in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      EventHandler.RemoveCachedObject(in_handler, this, in_type);
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if (!ret) EventHandler.RemoveCachedObject(in_handler, this, in_type);
    return ret;
  }

  public bool UnSubscribe(EventHandler in_handler, nint in_type) {
    // The cache entry is dropped only when the native side reports that the subscription was
    // actually removed.
    bool ret = HPS_pinvoke.HPS_EventDispatcher_UnSubscribe_0(cptr, Object.getCPtr(in_handler, false), in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if (ret) EventHandler.RemoveCachedObject(in_handler, this, in_type);
    return ret;
  }

  public bool UnSubscribe(EventHandler in_handler) {
    bool ret = HPS_pinvoke.HPS_EventDispatcher_UnSubscribe_1(cptr, Object.getCPtr(in_handler, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if (ret) EventHandler.RemoveCachedObject(in_handler, this);
    return ret;
  }

  public bool UnSubscribe(nint in_type) {
    bool ret = HPS_pinvoke.HPS_EventDispatcher_UnSubscribe_2(cptr, in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // Removes every handler cached under this dispatcher for in_type, matching the native removal
    // of all subscribers of that type.
    if (ret) EventHandler.RemoveCachedObject(this, in_type);
    return ret;
  }

  public bool InjectEvent(Event in_event) {
    // The event is cached before injection and removed only on failure. After a successful inject
    // it stays cached.
    Event.StoreCachedObject(in_event);
    bool ret = HPS_pinvoke.HPS_EventDispatcher_InjectEvent(cptr, Event.getCPtr(in_event, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      Event.RemoveCachedObject(in_event);
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if (!ret) Event.RemoveCachedObject(in_event);
    return ret;
  }

  public EventNotifier InjectEventWithNotifier(Event in_event) {
    Event.StoreCachedObject(in_event);
    // The returned notifier owns its native pointer and frees it on Dispose. No false result
    // exists here, so only a pending exception removes the event from the cache.
    EventNotifier ret = new EventNotifier(HPS_pinvoke.HPS_EventDispatcher_InjectEventWithNotifier(cptr, Event.getCPtr(in_event, false)), true);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      Event.RemoveCachedObject(in_event);
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public void Shutdown() {
    HPS_pinvoke.HPS_EventDispatcher_Shutdown(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public bool IsShutdown() {
    bool ret = HPS_pinvoke.HPS_EventDispatcher_IsShutdown(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public void SetName(string in_name) {
    HPS_pinvoke.HPS_EventDispatcher_SetName(cptr, in_name);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void ShowName(out string out_name) {
    nint ret;
    HPS_pinvoke.HPS_EventDispatcher_ShowName(cptr, out ret);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // The native call returns a string buffer. Wrapping it as owned and disposing the wrapper
    // after the copy releases that buffer.
    InternalString ret_string = new InternalString(ret, true);
    out_name = ret_string.ToString();
    ret_string.Dispose();
    return;
  }
}
}
