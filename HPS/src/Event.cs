/*
 * Base wrapper for native events. It owns or borrows a native pointer, keeps a static map from
 * native pointers to user-derived managed objects, and routes native virtual calls back to their
 * overrides. A constructor creates the native event, rebinds to it with ownership, and then calls
 * DirectorConnect. DirectorConnect registers delegates only for the methods a subclass declares.
 * Native code later calls the static Director methods with a pointer, and FindCachedObject turns
 * that pointer back into the managed object. NewCachedObject builds a typed wrapper for a pointer
 * it does not know. DtorCallback removes a map entry when the native object is destroyed.
 */
namespace HPS
{

using System;
using System.Runtime.InteropServices;

public abstract class Event : IDisposable {
  /// <summary>
  /// Registered as the destructor callback by DirectorConnect, so entries for user-derived events
  /// leave the map when their native object is destroyed.
  /// </summary>
  [MonoPInvokeCallback(typeof(DtorDelegate))]
  protected static void DtorCallback(IntPtr p) {
    RemoveCachedObject(p);
    return;
  }
  public delegate void DtorDelegate(IntPtr cPtr);
  public enum Status : uint {
	InProgress = 0,
	Completed,  
	Failed	
  };

  /// <summary>
  /// Native callback signatures for ClassName, Clone, Drop and Freshen, in that order.
  /// </summary>
  public delegate int EventDelegate_0(IntPtr cPtr,int ret_maxsize,IntPtr ret_str);
  public delegate IntPtr EventDelegate_1(IntPtr cPtr);
  public delegate bool EventDelegate_2(IntPtr cPtr,IntPtr in_that_event);
  public delegate IntPtr EventDelegate_3(IntPtr cPtr);

  protected System.Runtime.InteropServices.HandleRef cptr;
  protected bool cMemOwn;

  public abstract Event Clone();

  /// <summary>
  /// Being static here, this lock and map are shared by every subclass, ErrorEvent included.
  /// </summary>
  protected static System.Threading.ReaderWriterLockSlim mapLock = new System.Threading.ReaderWriterLockSlim(System.Threading.LockRecursionPolicy.SupportsRecursion);
  protected static System.Collections.Generic.Dictionary<IntPtr, Event> cachedObjects = new System.Collections.Generic.Dictionary<IntPtr, Event>();
  /// <summary>
  /// Returns the wrapper stored for cptr, or null when there is none.
  /// </summary>
  internal static Event FindCachedObject( IntPtr cptr ) {
    Event returned_object = null;
    mapLock.EnterReadLock();
    try {
      if ( cachedObjects.ContainsKey( cptr ) ) returned_object = cachedObjects[cptr];
    } finally {
      mapLock.ExitReadLock();
    }
    return returned_object;
  }
  internal static Event FindCachedObject(Event obj) {
    Event looked_up_obj = FindCachedObject( obj.cptr.Handle );
    if ( looked_up_obj == null ) return obj;
    return looked_up_obj;
  }

  /// <summary>
  /// Concrete wrapper for a pointer with no known managed type; its Clone returns null.
  /// </summary>
  internal class EventUnknown : Event {
    internal EventUnknown() {}
    internal EventUnknown(IntPtr cPtr, bool cMemoryOwn) : base( cPtr, cMemoryOwn ) {}
    ~EventUnknown() {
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
    public override Event Clone() {return null;}
  }
  
  /// <summary>
  /// On a cache miss, the pointer is wrapped as EventUnknown and passed with the same ownership to
  /// castEvent, whose result is returned; that result is not cached.
  /// </summary>
  internal static Event NewCachedObject( IntPtr cPtr, bool cMemoryOwn ) {
    Event returned_object = FindCachedObject( cPtr );
    if ( returned_object == null ) {
      returned_object = new EventUnknown( cPtr, cMemoryOwn );
      returned_object = HPS.hps.HPSInternalEventTypeCast.castEvent( returned_object, cPtr, cMemoryOwn );
    }
    return returned_object;
  }
  
  /// <summary>
  /// Objects whose IsUserDerived is false, such as a plain ErrorEvent, are never stored; they
  /// register no director delegates, so native code has no reason to look them up.
  /// </summary>
  internal static void StoreCachedObject( Event obj ) {
    if( !obj.IsUserDerived() ) return;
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

  internal static void RemoveCachedObject( Event obj ) {
    RemoveCachedObject( obj.cptr.Handle );
  }

  internal static void RemoveCachedObjects( IntPtr[] arr ) {
   foreach ( IntPtr cPtr in arr ) RemoveCachedObject( cPtr );
  }

  internal static void RemoveCachedObjects( Event[] arr ) {
    foreach ( Event obj in arr ) RemoveCachedObject( obj );
  }

  /// <summary>
  /// Only records pointer and ownership; the public constructors chain here with zero and rebind
  /// afterwards.
  /// </summary>
  internal Event(IntPtr cPtr, bool cMemoryOwn) {
        cMemOwn = cMemoryOwn;
    cptr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// An owned native object is deleted before the new pointer is adopted.
  /// </summary>
  internal void rebind(IntPtr in_cptr, bool cMemoryOwn) {
    if( cptr.Handle != IntPtr.Zero && cMemOwn) deleteCptr();
    cMemOwn = cMemoryOwn;
    cptr = new HandleRef( this, in_cptr );
  }

  /// <summary>
  /// takeCMemoryOwn moves ownership to the caller by clearing this wrapper's flag; a null obj gives
  /// a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(Event obj, bool takeCMemoryOwn = false) {
    if(obj != null) {
      if(takeCMemoryOwn) obj.cMemOwn = false;
      return obj.cptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected internal virtual void deleteCptr() {
    HPS_pinvoke.HPS_Event_delete(cptr);
  }

  ~Event() {
    Dispose();
  }

  /// <summary>
  /// Idempotent, because the handle is zeroed after the first call; deletion happens only when this
  /// wrapper owns the object.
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

  internal IntPtr CustomGetClassID() {
    return Object.CustomGetClassID( this.GetType() );
  }

  protected internal virtual IntPtr GetNonDirectorClassID() { return IntPtr.Zero; }

  /// <summary>
  /// Types in the HPS namespace use their native non-director ID and ask the native object when
  /// that is zero, which is the default here; any other type, such as an application subclass, gets
  /// an ID from Object.CustomGetClassID for its runtime type.
  /// </summary>
  public IntPtr GetClassID() {
    IntPtr ret;
    if( this.GetType().Namespace == "HPS" ) {
      ret = GetNonDirectorClassID();
      if( ret == IntPtr.Zero )
	ret = HPS_pinvoke.HPS_Event_GetClassID(cptr);
    } else {
      ret = CustomGetClassID();
    }
    return ret;
  }

  /// <summary>
  /// in_channel goes straight to native construction; the pending exception is checked after rebind
  /// and DirectorConnect.
  /// </summary>
  public Event(IntPtr in_channel) : this(IntPtr.Zero, false) {
      IntPtr ptr = HPS_pinvoke.HPS_Event_Event_0_0(in_channel);
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public Event() : this(IntPtr.Zero, false) {
      IntPtr ptr = HPS_pinvoke.HPS_Event_Event_0_1();
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// A null argument leaves the wrapper unbound, with a zero handle and no callbacks.
    /// </summary>
    public Event(Event in_that) : this(IntPtr.Zero, false) {
      if(in_that == null) return ;
      IntPtr ptr = HPS_pinvoke.HPS_Event_Event_1(Event.getCPtr(in_that));
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// The returned native string is owned here and is disposed right after it is converted.
    /// </summary>
    public virtual string ClassName() {
      string ret;
      IntPtr ref_ret;
      if( this.GetType() == typeof( Event ) ) HPS_pinvoke.HPS_Event_ClassName( cptr, out ref_ret );      else HPS_pinvoke.HPS_Event_ExplicitClassName( cptr, out ref_ret );
      InternalString iret = new InternalString(ref_ret, true);ret = iret.ToString(); iret.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }


    /// <summary>
    /// Passes the other event's pointer without taking its ownership; a null argument sends a zero
    /// handle.
    /// </summary>
    public virtual bool Drop(Event in_that_event) {
      bool ret;
      if( this.GetType() == typeof( Event ) ) ret = HPS_pinvoke.HPS_Event_Drop( cptr, Event.getCPtr(in_that_event) ); else ret = HPS_pinvoke.HPS_Event_ExplicitDrop( cptr, Event.getCPtr(in_that_event) );
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }

    public virtual IntPtr Freshen() {
      IntPtr ret;
      if( this.GetType() == typeof( Event ) ) ret = HPS_pinvoke.HPS_Event_Freshen( cptr ); else ret = HPS_pinvoke.HPS_Event_ExplicitFreshen( cptr );
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }







    public IntPtr GetChannel() {
    IntPtr ret = HPS_pinvoke.HPS_Event_GetChannel(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
    public double GetTimeStamp() {
    double ret = HPS_pinvoke.HPS_Event_GetTimeStamp(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }
    public bool IsConsumable() {
    bool ret = HPS_pinvoke.HPS_Event_IsConsumable(cptr);
    if (HPS_pinvoke.HPSPendingException.Pending) {
      throw HPS_pinvoke.HPSPendingException.Get();
    }
    return ret;
  }

  /// <summary>
  /// Kept in fields so that each registered delegate stays reachable; unset ones are registered as
  /// null.
  /// </summary>
  private EventDelegate_0 hpsDelegate0;
  private EventDelegate_1 hpsDelegate1;
  private EventDelegate_2 hpsDelegate2;
  private EventDelegate_3 hpsDelegate3;
  private DtorDelegate hpsDtorDelegate;

  /// <summary>
  /// Only subclasses get delegates, each only for a method they declare with the matching parameter
  /// types; the destructor delegate is set for every subclass.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
    if( DerivedClassHasMethod( "ClassName", methodTypes0 ) ) hpsDelegate0 = new EventDelegate_0( Director0 );
    if( DerivedClassHasMethod( "Clone", methodTypes1 ) ) hpsDelegate1 = new EventDelegate_1( Director1 );
    if( DerivedClassHasMethod( "Drop", methodTypes2 ) ) hpsDelegate2 = new EventDelegate_2( Director2 );
    if( DerivedClassHasMethod( "Freshen", methodTypes3 ) ) hpsDelegate3 = new EventDelegate_3( Director3 );
    hpsDtorDelegate = new DtorDelegate( DtorCallback );
    }
    HPS_pinvoke.HPS_Event_RegisterCallbacks( cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3 );
  }

  protected virtual bool IsUserDerived() {
    return this.GetType().IsSubclassOf( typeof( Event ) );
  }

  /// <summary>
  /// Finds the instance method with exactly these parameter types and reports whether its declaring
  /// type lies below Event.
  /// </summary>
  protected virtual bool DerivedClassHasMethod( string methodName, System.Type[] methodTypes ) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod( methodName,
									System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
									null, 
									methodTypes, 
									null
									);
    return ( methodInfo.DeclaringType.IsSubclassOf( typeof( Event ) ) );
  }

  private static System.Type[] methodTypes0 = { 
  };
  private static System.Type[] methodTypes1 = { 
  };
  private static System.Type[] methodTypes2 = { 
    typeof( Event ) 
  };
  private static System.Type[] methodTypes3 = { 
  };


  /// <summary>
  /// Writes at most ret_maxsize UTF-8 bytes of the override's result, with no terminator, and
  /// returns the count written.
  /// </summary>
  [MonoPInvokeCallback(typeof(EventDelegate_0))]
    private static int Director0(IntPtr cPtr,int ret_maxsize,IntPtr ret_str) {
    Event cppobj_Event = (Event) Event.FindCachedObject(cPtr);
    string tmp_string = cppobj_Event.ClassName();
    byte[] bytes_string = System.Text.Encoding.UTF8.GetBytes( tmp_string );
    int copy_size = System.Math.Min(bytes_string.Length, (int) ret_maxsize);
    Marshal.Copy(bytes_string, 0, ret_str, copy_size);
    return copy_size;
  }


  /// <summary>
  /// After getCPtr clears the clone's ownership, its native object belongs to the caller; the clone
  /// is cached under its new pointer when it is user-derived, and cPtr's entry stays.
  /// </summary>
  [MonoPInvokeCallback(typeof(EventDelegate_1))]
    private static IntPtr Director1(IntPtr cPtr) {
    Event cppobj_Event = (Event) Event.FindCachedObject(cPtr);
    Event returned_object = (Event) cppobj_Event.Clone();
    IntPtr returned_cptr = Event.getCPtr(returned_object, true).Handle;
    Event.StoreCachedObject( returned_object );
    return returned_cptr;
  }


  /// <summary>
  /// The incoming event is wrapped without ownership, or the cached wrapper is reused, so the
  /// override never deletes it.
  /// </summary>
  [MonoPInvokeCallback(typeof(EventDelegate_2))]
    private static bool Director2(IntPtr cPtr,IntPtr in_that_event) {
    Event cppobj_Event = (Event) Event.FindCachedObject(cPtr);
    return cppobj_Event.Drop(NewCachedObject(in_that_event, false));
  }


  /// <summary>
  /// Passes the override's IntPtr back to native code unchanged.
  /// </summary>
  [MonoPInvokeCallback(typeof(EventDelegate_3))]
    private static IntPtr Director3(IntPtr cPtr) {
    Event cppobj_Event = (Event) Event.FindCachedObject(cPtr);
    return cppobj_Event.Freshen();
  }
}
}
