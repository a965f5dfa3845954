/*
 * Wraps a native driver event and keeps a process-wide map from native pointers to their managed
 * wrappers. FindCachedObject and NewCachedObject consult this map before making a wrapper. A
 * reader-writer lock guards the map. Entries are added by StoreCachedObject and removed by the
 * destructor callback that DirectorConnect registers with native code.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Threading;
using System.Reflection;
using HPS.hps;

namespace HPS {
public class DriverEvent : IDisposable {
  protected HandleRef cptr;
  protected bool cMemOwn;

  /// <summary>
  /// Recursion is allowed, so a thread already holding the lock can enter it again.
  /// </summary>
  protected static ReaderWriterLockSlim mapLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);
  protected static Dictionary<IntPtr, DriverEvent> cachedObjects = new Dictionary<IntPtr, DriverEvent>();
  internal static DriverEvent FindCachedObject(IntPtr cptr) {
    DriverEvent obj = null;
    mapLock.EnterReadLock();
    try {
      if (cachedObjects.ContainsKey(cptr)) obj = cachedObjects[cptr];
    } finally { mapLock.ExitReadLock(); }
    return obj;
  }
  /// <summary>
  /// Returns the cached wrapper for obj's pointer when one exists, and obj itself otherwise.
  /// </summary>
  internal static DriverEvent FindCachedObject(DriverEvent obj) {
    DriverEvent cachedObj = FindCachedObject(obj.cptr.Handle);
    if (cachedObj == null) return obj;
    return cachedObj;
  }
  /// <summary>
  /// Builds a wrapper only on a cache miss and lets HPSInternalDriverEventTypeCast replace it. The
  /// result is not stored here, so later lookups find it only after StoreCachedObject.
  /// </summary>
  internal static DriverEvent NewCachedObject(IntPtr cPtr, bool cMemoryOwn) {
    DriverEvent obj = FindCachedObject(cPtr);
    if (obj == null) {
      obj = new DriverEvent(cPtr, cMemoryOwn);
      obj = HPSInternalDriverEventTypeCast.castEvent(obj, cPtr, cMemoryOwn);
    }
    return obj;
  }
  internal static void StoreCachedObject(DriverEvent obj) {
    mapLock.EnterWriteLock();
    try {
      cachedObjects[obj.cptr.Handle] = obj;
    } finally { mapLock.ExitWriteLock(); }
  }
  internal static void RemoveCachedObject(IntPtr cPtr) {
    mapLock.EnterWriteLock();
    try {
      cachedObjects.Remove(cPtr);
    } finally { mapLock.ExitWriteLock(); }
  }
  internal static void RemoveCachedObject(DriverEvent obj) {
    RemoveCachedObject(obj.cptr.Handle);
  }
  internal static void RemoveCachedObjects(IntPtr[] arr) {
    foreach (IntPtr cptr in arr)
      RemoveCachedObject(cptr);
  }
  internal static void RemoveCachedObjects(DriverEvent[] arr) {
    foreach (DriverEvent obj in arr)
      RemoveCachedObject(obj);
  }

  public delegate void DtorDelegate(IntPtr cPtr);
  /// <summary>
  /// Native code calls this with the pointer it is destroying so that the stale map entry is
  /// dropped. The attribute lets ahead-of-time compiled Mono runtimes expose the method to native
  /// code.
  /// </summary>
  [MonoPInvokeCallback(typeof(DtorDelegate))]
  protected static void DtorCallback(IntPtr p) {
    RemoveCachedObject(p);
  }
  /// <summary>
  /// Keeping the delegate in a field stops the garbage collector from collecting it while native
  /// code still holds it.
  /// </summary>
  private DtorDelegate hpsDtorDelegate;

  internal DriverEvent(IntPtr cPtr, bool cMemoryOwn) {
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Frees the previously owned native object before switching to in_cptr, so rebinding an owning
  /// wrapper does not leave the old object allocated.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if (cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, in_cptr);
  }

  /// <summary>
  /// Passing true hands ownership to the receiver, so this wrapper will no longer delete the
  /// pointer. A null obj yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(DriverEvent obj, bool takeCMemoryOwn = false) {
    if (obj != null) {
      if (takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() { HPS_pinvoke.HPS_DriverEvent_delete(cptr); }
  ~DriverEvent() { Dispose(); }
  public virtual void Dispose() {
    lock(this) {
      if (cptr.Handle != IntPtr.Zero) {
        if (cMemOwn) { cMemOwn = false; deleteCptr(); }
        cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public enum StereoMatrix {
    ViewLeft = 0,
    ViewRight,
    ProjectionLeft,
    ProjectionRight,
  };
  public IntPtr GetClassID()  {
    IntPtr __ret = HPS_pinvoke.HPS_DriverEvent_GetClassID(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public void SetStereoMatrix(DriverEvent.StereoMatrix id, MatrixKit in_matrix)  {
    HPS_pinvoke.HPS_DriverEvent_SetStereoMatrix(cptr, id, MatrixKit.getCPtr(in_matrix, false));
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  public IntPtr GetSurface(int index)  {
    IntPtr __ret = HPS_pinvoke.HPS_DriverEvent_GetSurface(cptr, index);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }

  public IntPtr GetGraphicsContext()  {
    IntPtr __ret = HPS_pinvoke.HPS_DriverEvent_GetGraphicsContext(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
    return __ret;
  }


  /// <summary>
  /// Copies in_that natively, owns the copy, and registers callbacks before the pending check.
  /// </summary>
  public DriverEvent(DriverEvent in_that) : this(IntPtr.Zero, false) {
    if ((object)in_that == null) return;
    IntPtr __cPtr = HPS_pinvoke.HPS_DriverEvent_DriverEvent(getCPtr(in_that, false));
    rebind(__cPtr, true);
    DirectorConnect();
    if (HPS_pinvoke.HPSPendingException.Pending)
      throw HPS_pinvoke.HPSPendingException.Get();
  }

  /// <summary>
  /// Only subclasses get a destructor delegate. For DriverEvent itself, the field stays null and
  /// null is registered.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
    hpsDtorDelegate = new DtorDelegate(DtorCallback);
    }
    HPS_pinvoke.HPS_DriverEvent_RegisterCallbacks(cptr, hpsDtorDelegate);
  }

  protected virtual bool IsUserDerived() {
    return GetType().IsSubclassOf(typeof(DriverEvent));
  }

  /// <summary>
  /// Finds an instance method of any visibility by name and parameter types, then reports whether
  /// its declaring type is a subclass.
  /// </summary>
  protected virtual bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    MethodInfo methodInfo = GetType().GetMethod(methodName, BindingFlags.Public|BindingFlags.NonPublic|BindingFlags.Instance, null, methodTypes, null);
    return methodInfo.DeclaringType.IsSubclassOf(typeof(DriverEvent));
  }
}
}
