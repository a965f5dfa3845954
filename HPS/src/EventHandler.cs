/*
 * Links managed event handlers with the native handler objects that call back into them. A static
 * cache, guarded by a reader-writer lock, maps each dispatcher pointer to event types and then to
 * the set of handlers subscribed for that type. Subscribe fills the cache and the UnSubscribe
 * paths prune it, and the cache also keeps those handlers reachable. On construction,
 * DirectorConnect registers a delegate for each of ObjectType, Reset, Handle, Type and Empty that
 * a derived class overrides. When native code invokes one, the matching static Director method
 * finds the managed handler in the cache by its native pointer and calls its override.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace HPS {
public class EventHandler : Object {

  /// <summary>
  /// SupportsRecursion lets a thread that already holds the lock enter it again instead of getting
  /// a LockRecursionException.
  /// </summary>
  protected static ReaderWriterLockSlim mapLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
  /// <summary>
  /// The keys are the dispatcher's native pointer, then the event type, then a set of handlers. For
  /// example, handler h subscribed to dispatcher D for types T1 and T2 is stored as {D: {T1: {h},
  /// T2: {h}}}. Empty sets and maps are always removed, so a key exists only while it holds a
  /// handler.
  /// </summary>
  protected static Dictionary<nint, Dictionary<nint, HashSet<EventHandler>>> cachedObjects = new Dictionary<nint, Dictionary<nint, HashSet<EventHandler>>>();

  /// <summary>
  /// Scans every set under the read lock, comparing native pointers, so the cost grows with the
  /// number of cached subscriptions. The break leaves only the innermost loop, so the scan still
  /// visits the remaining types and dispatchers. When several entries match, the last one found is
  /// returned, and null means no cached handler has that pointer.
  /// </summary>
  internal static EventHandler FindCachedObject(nint cptr) {
    EventHandler obj = null;
    mapLock.EnterReadLock();
    try {
      foreach (nint parentCptr in cachedObjects.Keys) {
        foreach (nint type in cachedObjects[parentCptr].Keys) {
          foreach (EventHandler known_obj in cachedObjects[parentCptr][type]) {
            if (known_obj.cptr.Handle == cptr) {
              obj = known_obj;
              break;
            }
          }
        }
      }
    }
    finally {
      mapLock.ExitReadLock();
    }
    return obj;
  }

  /// <summary>
  /// Returns the cached wrapper for the same native object if one exists, otherwise obj itself.
  /// </summary>
  internal static EventHandler FindCachedObject(EventHandler obj) {
    EventHandler cachedOb = FindCachedObject(obj.cptr.Handle);
    if (cachedOb == null) return obj;
    return cachedOb;
  }

  /// <summary>
  /// Reuses a cached wrapper when one exists. Only when none matches does it build a new wrapper
  /// with the given ownership, and that new wrapper is not added to the cache.
  /// </summary>
  internal static EventHandler NewCachedObject(nint cPtr, bool cMemoryOwn) {
    EventHandler obj = FindCachedObject(cPtr);
    if (obj == null) {
      obj = new EventHandler(cPtr, cMemoryOwn);
    }
    return obj;
  }

  /// <summary>
  /// Creates the dispatcher and type levels on demand. HashSet.Add ignores an entry the set already
  /// holds as equal, so subscribing twice for the same dispatcher and type leaves one entry.
  /// </summary>
  internal static void StoreCachedObject(EventHandler obj, EventDispatcher parent, nint type) {
    mapLock.EnterWriteLock();
    try {
      nint parentCptr = getCPtr(parent, false).Handle;
      if (!cachedObjects.ContainsKey(parentCptr)) cachedObjects[parentCptr] = new Dictionary<nint, HashSet<EventHandler>>();
      if (!cachedObjects[parentCptr].ContainsKey(type)) cachedObjects[parentCptr][type] = new HashSet<EventHandler>();
      cachedObjects[parentCptr][type].Add(obj);
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }

  internal static void RemoveCachedObject(nint cPtr) {
    mapLock.EnterWriteLock();
    try {
      // Keys to delete are collected in lists and removed after each loop, because changing a
      // Dictionary while enumerating its keys makes the enumerator throw. Example: removing h's
      // pointer turns {D: {T1: {h}, T2: {h, g}}} into {D: {T2: {g}}}. D itself is removed only
      // once its last type is gone.
      List<nint> cleanUpCache = new List<nint>();
      foreach (nint parentCptr in cachedObjects.Keys) {
        List<nint> cleanUpCache2 = new List<nint>();
        foreach (nint type in cachedObjects[parentCptr].Keys) {
          EventHandler obj = null;
          foreach (EventHandler known_obj in cachedObjects[parentCptr][type]) {
            if (known_obj.cptr.Handle == cPtr) {
              obj = known_obj;
              break;
            }
          }
          if (obj != null) cachedObjects[parentCptr][type].Remove(obj);
          if (cachedObjects[parentCptr][type].Count == 0) cleanUpCache2.Add(type);
        }
        foreach (nint type in cleanUpCache2) {
          cachedObjects[parentCptr].Remove(type);
          if (cachedObjects[parentCptr].Count == 0) cleanUpCache.Add(parentCptr);
        }
      }
      foreach (nint parentCptr in cleanUpCache) cachedObjects.Remove(parentCptr);
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }

  internal static void RemoveCachedObject(EventHandler obj) {
    RemoveCachedObject(obj.cptr.Handle);
  }

  internal static void RemoveCachedObjects(nint[] cPtrs) {
    foreach (nint cPtr in cPtrs) RemoveCachedObject(cPtr);
  }

  internal static void RemoveCachedObjects(EventHandler[] objs) {
    foreach (EventHandler obj in objs) RemoveCachedObject(obj);
  }

  /// <summary>
  /// Removes one handler from one dispatcher and type, then prunes the type level and the
  /// dispatcher level if either becomes empty. If a key is missing, nothing happens.
  /// </summary>
  internal static void RemoveCachedObject(nint cPtr, EventDispatcher parent, nint type) {
    mapLock.EnterWriteLock();
    try {
      nint parentCptr = getCPtr(parent, false).Handle;
      if (cachedObjects.ContainsKey(parentCptr)) {
        if (cachedObjects[parentCptr].ContainsKey(type)) {
          EventHandler obj = null;
          foreach (EventHandler known_obj in cachedObjects[parentCptr][type]) {
            if (known_obj.cptr.Handle == cPtr) {
              obj = known_obj;
              break;
            }
          }
          if (obj != null) cachedObjects[parentCptr][type].Remove(obj);
          if (cachedObjects[parentCptr][type].Count == 0) {
            cachedObjects[parentCptr].Remove(type);
            if (cachedObjects[parentCptr].Count == 0) cachedObjects.Remove(parentCptr);
          }
        }
      }
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }

  internal static void RemoveCachedObject(EventHandler obj, EventDispatcher parent) {
    RemoveCachedObject(obj.cptr.Handle, parent);
  }

  /// <summary>
  /// Uses the same pruning as the all-dispatcher overload, but only within one dispatcher, across
  /// all its types.
  /// </summary>
  internal static void RemoveCachedObject(nint cPtr, EventDispatcher parent) {
    mapLock.EnterWriteLock();
    try {
      nint parentCptr = getCPtr(parent, false).Handle;
      if (cachedObjects.ContainsKey(parentCptr)) {
        List<nint> cleanUpCache = new List<nint>();
        foreach (nint type in cachedObjects[parentCptr].Keys) {
          EventHandler obj = null;
          foreach (EventHandler known_obj in cachedObjects[parentCptr][type]) {
            if (known_obj.cptr.Handle == cPtr) {
              obj = known_obj;
              break;
            }
          }
          if (obj != null) cachedObjects[parentCptr][type].Remove(obj);
          if (cachedObjects[parentCptr][type].Count == 0) cleanUpCache.Add(type);
        }
        foreach (nint type in cleanUpCache) {
          cachedObjects[parentCptr].Remove(type);
          if (cachedObjects[parentCptr].Count == 0) cachedObjects.Remove(parentCptr);
        }
      }
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }

  /// <summary>
  /// Drops the whole handler set for the type at once, matching the removal of every subscriber of
  /// that type from the dispatcher.
  /// </summary>
  internal static void RemoveCachedObject(EventDispatcher parent, nint type) {
    mapLock.EnterWriteLock();
    try {
      nint parentCptr = getCPtr(parent, false).Handle;
      if (cachedObjects.ContainsKey(parentCptr)) {
        if (cachedObjects[parentCptr].ContainsKey(type)) {
          cachedObjects[parentCptr].Remove(type);
          if (cachedObjects[parentCptr].Count == 0) cachedObjects.Remove(parentCptr);
        }
      }
    }
    finally {
      mapLock.ExitWriteLock();
    }
  }

  internal static void RemoveCachedObject(EventHandler obj, EventDispatcher parent, nint type) {
    RemoveCachedObject(obj.cptr.Handle, parent, type);
  }

  internal static void RemoveCachedObjects(nint[] cPtrs, EventDispatcher parent, nint type) {
    foreach (nint cPtr in cPtrs) RemoveCachedObject(cPtr, parent, type);
  }

  internal static void RemoveCachedObjects(EventHandler[] objs, EventDispatcher parent, nint type) {
    foreach (EventHandler obj in objs) RemoveCachedObject(obj, parent, type);
  }

  internal EventHandler(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_EventHandler_delete(cptr);
  }

  ~EventHandler() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(cptr.Handle != System.IntPtr.Zero) {
        if (cMemOwn) {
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
  /// DirectorConnect registers its callbacks on cptr, so it must run after rebind has bound the
  /// native pointer. The pending-exception check covers both native calls.
  /// </summary>
  public EventHandler() : this(System.IntPtr.Zero, false) {
    nint a = HPS_pinvoke.HPS_EventHandler_EventHandler_0();
    rebind(a, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public EventHandler(EventHandler in_that) : this(System.IntPtr.Zero, false) {
    // A null source leaves a wrapper with a zero handle, and no callbacks are registered for it.
    if (in_that == null) return;
    nint a = HPS_pinvoke.HPS_EventHandler_EventHandler_1(Object.getCPtr(in_that, false));
    rebind(a, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public override Type ObjectType() {
    Type ret;
    // The runtime type picks the native entry point: only an exact EventHandler uses the plain
    // one, and every subclass uses the Explicit one. Reset and Handle follow the same rule.
    if (GetType() == typeof(EventHandler))
      ret = HPS_pinvoke.HPS_EventHandler_ObjectType(cptr);
    else
      ret = HPS_pinvoke.HPS_EventHandler_ExplicitObjectType(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public bool Subscribe(EventDispatcher in_dispatcher, nint in_type) {
    // Follows the same cache-then-call order as EventDispatcher.Subscribe. It rolls back on a
    // throw or a false result, so the cache lists only subscriptions the native side accepted.
    EventHandler.StoreCachedObject(this, in_dispatcher, in_type);
    bool ret = HPS_pinvoke.HPS_EventHandler_Subscribe(cptr, Object.getCPtr(in_dispatcher, false), in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      EventHandler.RemoveCachedObject(this, in_dispatcher, in_type);
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if (!ret) EventHandler.RemoveCachedObject(this, in_dispatcher, in_type);
    return ret;
  }

  public bool UnSubscribe(EventDispatcher in_dispatcher, nint in_type) {
    bool ret = HPS_pinvoke.HPS_EventHandler_UnSubscribe_0(cptr, Object.getCPtr(in_dispatcher, false), in_type);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    if (ret) EventHandler.RemoveCachedObject(this, in_dispatcher, in_type);
    return ret;
  }

  public bool UnSubscribe(EventDispatcher in_dispatcher) {
    bool ret = HPS_pinvoke.HPS_EventHandler_UnSubscribe_1(cptr, Object.getCPtr(in_dispatcher, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // After the native side confirms, removes this handler from every type under that dispatcher.
    if (ret) EventHandler.RemoveCachedObject(this, in_dispatcher);
    return ret;
  }

  public void UnSubscribeEverything() {
    HPS_pinvoke.HPS_EventHandler_UnSubscribeEverything(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    // Runs only if the native call left no pending exception. It then clears this handler from
    // every dispatcher and type in the cache.
    EventHandler.RemoveCachedObject(this);
  }

  public override void Reset() {
    if (GetType() == typeof(EventHandler))
      HPS_pinvoke.HPS_EventHandler_Reset(cptr);
    else
      HPS_pinvoke.HPS_EventHandler_ExplicitReset(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  public void Shutdown() {
    HPS_pinvoke.HPS_EventHandler_Shutdown(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
  }

  /// <summary>
  /// Overriding Handle in a subclass makes DirectorConnect register Director2, and native dispatch
  /// reaches the override through that callback.
  /// </summary>
  public virtual HandleResult Handle(Event in_event) {
    HandleResult ret;
    if (GetType() == typeof(EventHandler))
      ret = HPS_pinvoke.HPS_EventHandler_Handle(cptr, Event.getCPtr(in_event, false));
    else
      ret = HPS_pinvoke.HPS_EventHandler_ExplicitHandle(cptr, Event.getCPtr(in_event, false));
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  public delegate void DtorDelegate(nint cPtr);

  public delegate Type EventHandlerDelegate_0(nint cPtr);
  /// <summary>
  /// Each delegate is kept in an instance field so that it stays reachable, and is not collected,
  /// while native code can still call it. A field stays null when its method is not overridden.
  /// </summary>
  private EventHandlerDelegate_0 hpsDelegate0 = null;
  /// <summary>
  /// These arrays list the parameter types used to find the exact overload by reflection. An empty
  /// array means a method with no parameters, and methodTypes2 selects Handle(Event).
  /// </summary>
  private static System.Type[] methodTypes0 = new System.Type[]{};

  public delegate void EventHandlerDelegate_1(nint cPtr);
  private EventHandlerDelegate_1 hpsDelegate1 = null;
  private static System.Type[] methodTypes1 = new System.Type[]{};

  public delegate HandleResult EventHandlerDelegate_2(nint cPtr, nint in_event);
  private EventHandlerDelegate_2 hpsDelegate2 = null;
  private static System.Type[] methodTypes2 = new System.Type[]{ typeof(Event) };

  public delegate Type EventHandlerDelegate_3(nint cPtr);
  private EventHandlerDelegate_3 hpsDelegate3 = null;
  private static System.Type[] methodTypes3 = new System.Type[]{};

  public delegate bool EventHandlerDelegate_4(nint cPtr);
  private EventHandlerDelegate_4 hpsDelegate4 = null;
  private static System.Type[] methodTypes4 = new System.Type[]{};

  /// <summary>
  /// Only subclasses of EventHandler have each method checked for an override. A plain EventHandler
  /// registers all five callbacks as null.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
      if (DerivedClassHasMethod("ObjectType", methodTypes0))
        hpsDelegate0 = new EventHandlerDelegate_0(Director0);
      if (DerivedClassHasMethod("Reset", methodTypes1))
        hpsDelegate1 = new EventHandlerDelegate_1(Director1);
      if (DerivedClassHasMethod("Handle", methodTypes2))
        hpsDelegate2 = new EventHandlerDelegate_2(Director2);
      if (DerivedClassHasMethod("Type", methodTypes3))
        hpsDelegate3 = new EventHandlerDelegate_3(Director3);
      if (DerivedClassHasMethod("Empty", methodTypes4))
        hpsDelegate4 = new EventHandlerDelegate_4(Director4);
    }
    // Registration always happens, so the native object receives the current set of callbacks,
    // null entries included.
    HPS_pinvoke.HPS_EventHandler_RegisterCallbacks(cptr, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4);
  }

  /// <summary>
  /// Returns true for any subclass, even one that overrides nothing. DerivedClassHasMethod then
  /// decides method by method.
  /// </summary>
  protected virtual bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(EventHandler));
  }

  protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    // Finds the most derived public or non-public instance method with exactly these parameter
    // types. Example: for MyHandler : EventHandler overriding only Handle(Event), Handle is
    // declared by MyHandler and yields true. Reset is declared by EventHandler, which is not a
    // subclass of itself, and yields false.
    System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(EventHandler));
  }

  /// <summary>
  /// Native code calls this with the handler's native pointer. The lookup finds the handler only if
  /// it is in the static cache, which Subscribe ensures. The attribute names the delegate type this
  /// static method is called through.
  /// </summary>
  [MonoPInvokeCallback(typeof(EventHandlerDelegate_0))]
  private static Type Director0(nint cPtr)  {
    EventHandler obj = FindCachedObject(cPtr);
    return obj.ObjectType();
  }

  [MonoPInvokeCallback(typeof(EventHandlerDelegate_1))]
  private static void Director1(nint cPtr)  {
    EventHandler obj = FindCachedObject(cPtr);
    obj.Reset();
  }

  [MonoPInvokeCallback(typeof(EventHandlerDelegate_2))]
  private static HandleResult Director2(nint cPtr, nint in_event)  {
    EventHandler obj = FindCachedObject(cPtr);
    // The event pointer is wrapped without ownership, so disposing that wrapper never deletes the
    // native event.
    return obj.Handle(Event.NewCachedObject(in_event, false));
  }

  [MonoPInvokeCallback(typeof(EventHandlerDelegate_3))]
  private static Type Director3(nint cPtr)  {
    EventHandler obj = FindCachedObject(cPtr);
    // Type and Empty are called on the found handler in the same way, so a subclass override of
    // either is reached from native code.
    return obj.Type();
  }

  [MonoPInvokeCallback(typeof(EventHandlerDelegate_4))]
  private static bool Director4(nint cPtr)  {
    EventHandler obj = FindCachedObject(cPtr);
    return obj.Empty();
  }

  protected internal override nint GetNonDirectorClassID() {
    return HPS_pinvoke.HPS_EventHandler_nondirector_classid();
  }

public enum HandleResult : uint {
  /// <summary>
  /// Handled is zero, so it is also the default value of an unset HandleResult.
  /// </summary>
  Handled = 0,
  NotHandled = 1
};
}
}
