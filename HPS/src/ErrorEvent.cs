/*
 * Wraps a native error event that carries a message and an Info.Code, and lets .NET subclasses
 * override ClassName, Clone, Equals, Drop and Freshen for the native side. A constructor creates
 * the native object, takes ownership through rebind, and then calls DirectorConnect.
 * DirectorConnect registers delegates only for the methods a subclass declares, plus a destructor
 * callback. Managed calls pick the plain or the Explicit native entry by whether the runtime type
 * is exactly ErrorEvent, then rethrow any pending native exception. The static Director methods
 * resolve native pointers through the cache inherited from Event.
 */
namespace HPS
{

using System;
using System.Runtime.InteropServices;

public  class ErrorEvent : Event {
  /// <summary>
  /// Native callback signatures; the first writes a UTF-8 class name into a buffer of ret_maxsize
  /// bytes and returns the number of bytes written.
  /// </summary>
  public delegate int ErrorEventDelegate_0(IntPtr cPtr,int ret_maxsize,IntPtr ret_str);
  public delegate IntPtr ErrorEventDelegate_1(IntPtr cPtr);
  public delegate bool ErrorEventDelegate_2(IntPtr cPtr,IntPtr in_that);
  public delegate bool ErrorEventDelegate_3(IntPtr cPtr,IntPtr in_that_event);
  public delegate IntPtr ErrorEventDelegate_4(IntPtr cPtr);

  /// <summary>
  /// The getter receives a native string that this wrapper owns, copies it to a managed string and
  /// disposes the native one before the pending-exception check.
  /// </summary>
  public string message { get { IntPtr ref_ret; HPS_pinvoke.HPS_ErrorEvent_message_get( cptr, out ref_ret ); InternalString ret = new InternalString(ref_ret, true);string ret_string = ret.ToString(); ret.Dispose(); if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get(); return ret_string; } set { HPS_pinvoke.HPS_ErrorEvent_message_set( cptr, value );  }}
  public Info.Code code { get { return HPS_pinvoke.HPS_ErrorEvent_code_get( cptr ); } set { HPS_pinvoke.HPS_ErrorEvent_code_set( cptr, value );  }}

  internal ErrorEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

  protected internal override void deleteCptr() {
    HPS_pinvoke.HPS_ErrorEvent_delete(cptr);
  }

  ~ErrorEvent() {
    Dispose();
  }

  /// <summary>
  /// The handle is zeroed here first, so base.Dispose then sees zero and does not delete the native
  /// object a second time.
  /// </summary>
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

  private ErrorEventDelegate_0 hpsDelegate0;
  private ErrorEventDelegate_1 hpsDelegate1;
  private ErrorEventDelegate_2 hpsDelegate2;
  private ErrorEventDelegate_3 hpsDelegate3;
  private ErrorEventDelegate_4 hpsDelegate4;
  /// <summary>
  /// Delegates stay in fields so they remain reachable while registered with the native side; those
  /// never assigned are registered as null.
  /// </summary>
  private DtorDelegate hpsDtorDelegate;

    public ErrorEvent() : this(IntPtr.Zero, false) {
      IntPtr ptr = HPS_pinvoke.HPS_ErrorEvent_ErrorEvent_0();
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public ErrorEvent(string in_message) : this(IntPtr.Zero, false) {
      IntPtr ptr = HPS_pinvoke.HPS_ErrorEvent_ErrorEvent_1(in_message);
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public ErrorEvent(string in_message,Info.Code in_code) : this(IntPtr.Zero, false) {
      IntPtr ptr = HPS_pinvoke.HPS_ErrorEvent_ErrorEvent_2(in_message,in_code);
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// A null argument returns at once and leaves a wrapper with a zero handle and no registered
    /// callbacks.
    /// </summary>
    public ErrorEvent(Event in_event) : this(IntPtr.Zero, false) {
      if(in_event == null) return ;
      IntPtr ptr = HPS_pinvoke.HPS_ErrorEvent_ErrorEvent_3(Event.getCPtr(in_event));
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    /// <summary>
    /// As with the Event overload, null leaves the wrapper unbound.
    /// </summary>
    public ErrorEvent(ErrorEvent in_that) : this(IntPtr.Zero, false) {
      if(in_that == null) return ;
      IntPtr ptr = HPS_pinvoke.HPS_ErrorEvent_ErrorEvent_4(Event.getCPtr(in_that));
      rebind( ptr, true );
      DirectorConnect();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
    }

    public override string ClassName() {
      string ret;
      IntPtr ref_ret;
      // The native call hands back a string owned here; it is converted and disposed before the
      // exception check, so it is released even if an exception follows.
      if( this.GetType() == typeof( ErrorEvent ) ) HPS_pinvoke.HPS_ErrorEvent_ClassName( cptr, out ref_ret );      else HPS_pinvoke.HPS_ErrorEvent_ExplicitClassName( cptr, out ref_ret );
      InternalString iret = new InternalString(ref_ret, true);ret = iret.ToString(); iret.Dispose();
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }

    public override Event Clone() {
      Event ret;
      // The clone wraps a new native object that it owns, and it is always a plain ErrorEvent,
      // even when this object is a subclass.
      if( this.GetType() == typeof( ErrorEvent ) ) ret = new ErrorEvent( HPS_pinvoke.HPS_ErrorEvent_Clone( cptr ), true ); else ret = new ErrorEvent( HPS_pinvoke.HPS_ErrorEvent_ExplicitClone( cptr ), true );
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }

    /// <summary>
    /// Anything that is not an ErrorEvent, null included, compares unequal without a native call.
    /// </summary>
    public override  bool Equals (object obj)	{
      if( obj == null ) return false;
      ErrorEvent other = obj as ErrorEvent;
      if ((object)other == null) return false;
      else return this.Equals( other );
    }
    /// <summary>
    /// Casting to object keeps these checks from recursing into this operator; two nulls are equal,
    /// one null against a value is not.
    /// </summary>
    public static bool operator ==(ErrorEvent a, ErrorEvent b) {
      if ((object)a == (object)b) return true;
      if ((object)a == null || (object)b == null) return false;
      return a.Equals( b );
    }

    public static bool operator !=(ErrorEvent a, ErrorEvent b) {
      return !(a == b);
    }

    /// <summary>
    /// Reads message and code from the native object each time, so changing either property changes
    /// the hash.
    /// </summary>
    public override int GetHashCode() {
      return new { message, code }.GetHashCode();
    }

    public virtual bool Equals(ErrorEvent in_that) {
      bool ret;
      if( this.GetType() == typeof( ErrorEvent ) ) ret = HPS_pinvoke.HPS_ErrorEvent_Equals( cptr, Event.getCPtr(in_that) ); else ret = HPS_pinvoke.HPS_ErrorEvent_ExplicitEquals( cptr, Event.getCPtr(in_that) );
      if (HPS_pinvoke.HPSPendingException.Pending) {
        throw HPS_pinvoke.HPSPendingException.Get();
      }
      return ret;
    }


  /// <summary>
  /// For an exact ErrorEvent every delegate, the destructor one included, stays null; Equals is
  /// probed with an ErrorEvent parameter and Drop with an Event one.
  /// </summary>
  private void DirectorConnect() {
    if (IsUserDerived()) {
    if( DerivedClassHasMethod( "ClassName", methodTypes0 ) ) hpsDelegate0 = new ErrorEventDelegate_0( Director0 );
    if( DerivedClassHasMethod( "Clone", methodTypes1 ) ) hpsDelegate1 = new ErrorEventDelegate_1( Director1 );
    if( DerivedClassHasMethod( "Equals", methodTypes2 ) ) hpsDelegate2 = new ErrorEventDelegate_2( Director2 );
    if( DerivedClassHasMethod( "Drop", methodTypes3 ) ) hpsDelegate3 = new ErrorEventDelegate_3( Director3 );
    if( DerivedClassHasMethod( "Freshen", methodTypes4 ) ) hpsDelegate4 = new ErrorEventDelegate_4( Director4 );
    hpsDtorDelegate = new DtorDelegate( DtorCallback );
    }
    HPS_pinvoke.HPS_ErrorEvent_RegisterCallbacks( cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4 );
  }

  protected override bool IsUserDerived() {
    return this.GetType().IsSubclassOf( typeof( ErrorEvent ) );
  }

  protected override bool DerivedClassHasMethod( string methodName, System.Type[] methodTypes ) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod( methodName,
									System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
									null, 
									methodTypes, 
									null
									);
    return ( methodInfo.DeclaringType.IsSubclassOf( typeof( ErrorEvent ) ) );
  }

  private static System.Type[] methodTypes0 = { 
  };
  private static System.Type[] methodTypes1 = { 
  };
  private static System.Type[] methodTypes2 = { 
    typeof( ErrorEvent ) 
  };
  private static System.Type[] methodTypes3 = { 
    typeof( Event ) 
  };
  private static System.Type[] methodTypes4 = { 
  };


  /// <summary>
  /// Copies at most ret_maxsize bytes with no terminator; for example, a 10-byte name with a limit
  /// of 8 writes 8 bytes and returns 8.
  /// </summary>
  [MonoPInvokeCallback(typeof(ErrorEventDelegate_0))]
    private static int Director0(IntPtr cPtr,int ret_maxsize,IntPtr ret_str) {
    ErrorEvent cppobj_ErrorEvent = (ErrorEvent) FindCachedObject(cPtr);
    string tmp_string = cppobj_ErrorEvent.ClassName();
    byte[] bytes_string = System.Text.Encoding.UTF8.GetBytes( tmp_string );
    int copy_size = System.Math.Min(bytes_string.Length, (int) ret_maxsize);
    Marshal.Copy(bytes_string, 0, ret_str, copy_size);
    return copy_size;
  }


  /// <summary>
  /// Clears the clone's ownership so the native caller owns its object, stores the clone under its
  /// new pointer when it is user-derived, and keeps the entry for cPtr.
  /// </summary>
  [MonoPInvokeCallback(typeof(ErrorEventDelegate_1))]
    private static IntPtr Director1(IntPtr cPtr) {
    ErrorEvent cppobj_ErrorEvent = (ErrorEvent) FindCachedObject(cPtr);
    ErrorEvent returned_object = (ErrorEvent) cppobj_ErrorEvent.Clone();
    IntPtr returned_cptr = ErrorEvent.getCPtr(returned_object, true).Handle;
    StoreCachedObject( returned_object );
    return returned_cptr;
  }


  /// <summary>
  /// in_that is wrapped without ownership, so that temporary wrapper never deletes the native
  /// object.
  /// </summary>
  [MonoPInvokeCallback(typeof(ErrorEventDelegate_2))]
    private static bool Director2(IntPtr cPtr,IntPtr in_that) {
    ErrorEvent cppobj_ErrorEvent = (ErrorEvent) FindCachedObject(cPtr);
    return cppobj_ErrorEvent.Equals(new ErrorEvent(in_that, false));
  }


  /// <summary>
  /// NewCachedObject returns the cached wrapper for in_that_event or builds a non-owning typed one.
  /// </summary>
  [MonoPInvokeCallback(typeof(ErrorEventDelegate_3))]
    private static bool Director3(IntPtr cPtr,IntPtr in_that_event) {
    ErrorEvent cppobj_ErrorEvent = (ErrorEvent) FindCachedObject(cPtr);
    return cppobj_ErrorEvent.Drop(NewCachedObject(in_that_event, false));
  }


  [MonoPInvokeCallback(typeof(ErrorEventDelegate_4))]
    private static IntPtr Director4(IntPtr cPtr) {
    ErrorEvent cppobj_ErrorEvent = (ErrorEvent) FindCachedObject(cPtr);
    return cppobj_ErrorEvent.Freshen();
  }



  /// <summary>
  /// Used by Event.GetClassID when the runtime type lies in the HPS namespace.
  /// </summary>
  protected internal override IntPtr GetNonDirectorClassID() {
    return HPS_pinvoke.HPS_ErrorEvent_nondirector_classid();

  }
}
}
