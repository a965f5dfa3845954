/*
 * Wraps a native emergency handler so that a .NET subclass receives its Handle calls. Each
 * instance holds a native pointer in a HandleRef and a flag saying whether it owns that pointer. A
 * public constructor creates the native handler, rebinds to it with ownership, and then calls
 * DirectorConnect. DirectorConnect registers a callback delegate only when a subclass overrides
 * Handle. A static map from native pointers to wrappers, guarded by a reader-writer lock, lets the
 * static Director0 callback find the managed instance the native side means. Dispose deletes the
 * native object only when this wrapper owns it.
 */
namespace HPS
{

using System;
using System.Runtime.InteropServices;

public abstract class EmergencyHandler : IDisposable {
  /// <summary>
  /// Callback for native destruction: dropping the map entry keeps later lookups from returning a
  /// wrapper whose native object is gone.
  /// </summary>
  [MonoPInvokeCallback(typeof(DtorDelegate))]
  protected static void DtorCallback(IntPtr p) {
    RemoveCachedObject(p);
    return;
  }
  public delegate void DtorDelegate(IntPtr cPtr);
  public delegate void EmergencyHandlerDelegate_0(IntPtr cPtr, string message, Emergency.Code code);
  /// <summary>
  /// The HandleRef keeps this wrapper reachable for the duration of each P/Invoke call that passes
  /// it.
  /// </summary>
  protected System.Runtime.InteropServices.HandleRef cptr;
  /// <summary>
  /// True when Dispose must delete the native object; getCPtr with takeCMemoryOwn clears it when
  /// ownership moves elsewhere.
  /// </summary>
  protected bool cMemOwn;

  /// <summary>
  /// One lock and one map for all EmergencyHandler instances; lookups take the shared read lock,
  /// and changes take the exclusive write lock.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  protected static System.Collections.Generic.Dictionary<IntPtr, EmergencyHandler> cachedObjects = new System.Collections.Generic.Dictionary<IntPtr, EmergencyHandler>();
  /// <summary>
  /// Returns the wrapper registered for cptr, or null when none is stored.
  /// </summary>
  internal static EmergencyHandler FindCachedObject( IntPtr cptr ) {
    EmergencyHandler returned_object = null;
    mapLock.EnterReadLock();
    try {
      if ( cachedObjects.ContainsKey( cptr ) ) returned_object = cachedObjects[cptr];
    } finally {
      mapLock.ExitReadLock();
    }
    return returned_object;
  }
  /// <summary>
  /// Prefers the registered wrapper for obj's pointer and falls back to obj itself, so a non-null
  /// argument always yields a non-null result.
  /// </summary>
  internal static EmergencyHandler FindCachedObject(EmergencyHandler obj) {
    EmergencyHandler looked_up_obj = FindCachedObject( obj.cptr.Handle );
    if ( looked_up_obj == null ) return obj;
    return looked_up_obj;
  }

  /// <summary>
  /// Concrete wrapper for a pointer that has no registered managed object; its Handle does nothing.
  /// </summary>
  internal class EmergencyHandlerUnknown : EmergencyHandler {
    internal EmergencyHandlerUnknown() {}
    internal EmergencyHandlerUnknown(IntPtr cPtr, bool cMemoryOwn) : base( cPtr, cMemoryOwn ) {}
    ~EmergencyHandlerUnknown() {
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
    public override void Handle(string message, Emergency.Code code) {}
  }
  
  /// <summary>
  /// Reuses the cached wrapper for cPtr if there is one, otherwise wraps it with the given
  /// ownership; the new wrapper is not added to the map.
  /// </summary>
  internal static EmergencyHandler NewCachedObject( IntPtr cPtr, bool cMemoryOwn ) {
    EmergencyHandler returned_object = FindCachedObject( cPtr );
    if ( returned_object == null ) {
      returned_object = new EmergencyHandlerUnknown( cPtr, cMemoryOwn );
    }
    return returned_object;
  }
  
  /// <summary>
  /// Registers obj under its current native pointer and replaces any earlier entry for that
  /// pointer.
  /// </summary>
  internal static void StoreCachedObject( EmergencyHandler obj ) {
    mapLock.EnterWriteLock();
    try {
      cachedObjects[obj.cptr.Handle] = obj;
    } finally {
      mapLock.ExitWriteLock();
    }
  }

  internal static void RemoveCachedObject( IntPtr cPtr ) {
    mapLock.EnterWriteLock();
    try {
      cachedObjects.Remove( cPtr );
    } finally {
      mapLock.ExitWriteLock();
    }
  }

  internal static void RemoveCachedObject( EmergencyHandler obj ) {
    RemoveCachedObject( obj.cptr.Handle );
  }

  internal static void RemoveCachedObjects( IntPtr[] arr ) {
   foreach ( IntPtr cPtr in arr ) RemoveCachedObject( cPtr );
  }

  internal static void RemoveCachedObjects( EmergencyHandler[] arr ) {
    foreach ( EmergencyHandler obj in arr ) RemoveCachedObject( obj );
  }

  private EmergencyHandlerDelegate_0 hpsDelegate0;

  /// <summary>
  /// Only records pointer and ownership; public constructors chain here with a zero pointer and
  /// then rebind to the native object they create.
  /// </summary>
  internal EmergencyHandler(IntPtr cPtr, bool cMemoryOwn) {
        cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// An owned native object is deleted before the new pointer is adopted, so rebinding an owning
  /// wrapper does not leave the old object behind.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if( cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef( this, in_cptr );
  }

  /// <summary>
  /// With takeCMemoryOwn the wrapper gives up ownership, so its Dispose will not delete an object
  /// the caller now owns; a null obj yields a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(EmergencyHandler obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      if(takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_EmergencyHandler_delete(cptr);
  }

  ~EmergencyHandler() {
    Dispose();
  }

  /// <summary>
  /// Zeroing the handle makes repeated calls, including the one from the finalizer, skip deletion.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(cptr.Handle != IntPtr.Zero) {
	if (cMemOwn) {
	  cMemOwn = false;
	  deleteCptr();
	}
	cptr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

    /// <summary>
    /// The pending native exception is checked only after rebind and DirectorConnect, so the
    /// wrapper already owns the native object when the exception is thrown.
    /// </summary>
    public EmergencyHandler() : this(IntPtr.Zero, false) {
      IntPtr ptr = HPS_pinvoke.HPS_EmergencyHandler_EmergencyHandler_0();
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public EmergencyHandler(EmergencyHandler in_that) : this(IntPtr.Zero, false) {
      if(in_that == null) return ;
      IntPtr ptr = HPS_pinvoke.HPS_EmergencyHandler_EmergencyHandler_1(EmergencyHandler.getCPtr(in_that));
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public IntPtr GetClassID() {
    IntPtr ret = HPS_pinvoke.HPS_EmergencyHandler_GetClassID(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// Holding the delegate in a field keeps it reachable while native code may call it; for a plain
  /// type, or a subclass that does not override Handle, null is registered.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
    if( DerivedClassHasMethod( "Handle", methodTypes0 ) ) hpsDelegate0 = new EmergencyHandlerDelegate_0( Director0 );
    }
    HPS_pinvoke.HPS_EmergencyHandler_RegisterCallbacks( cptr, hpsDelegate0 );
  }

  protected virtual bool IsUserDerived() {
    return this.GetType().IsSubclassOf( typeof( EmergencyHandler ) );
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types and reports whether a subclass
  /// declares it, that is, overrides it rather than inherits it.
  /// </summary>
  protected virtual bool DerivedClassHasMethod( string methodName, System.Type[] methodTypes ) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod( methodName,
									System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
									null, 
									methodTypes, 
									null
									);
    return ( methodInfo.DeclaringType.IsSubclassOf( typeof( EmergencyHandler ) ) );
  }

  private static System.Type[] methodTypes0 = { 
    typeof( string ), 
    typeof( Emergency.Code ) 
  };


  /// <summary>
  /// Native entry point: maps cPtr back to its managed wrapper and forwards message and code to the
  /// override.
  /// </summary>
  [MonoPInvokeCallback(typeof(EmergencyHandlerDelegate_0))]
    private static void Director0(IntPtr cPtr,string message,Emergency.Code code) {
    EmergencyHandler cppobj_EmergencyHandler = FindCachedObject(cPtr);
    cppobj_EmergencyHandler.Handle(message,code);
    return;
  }


  public abstract void Handle(string message,Emergency.Code code);
}
}
