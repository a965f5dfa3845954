/*
 * Wraps a native window event that carries a window action, such as close or a focus change, so
 * managed code can create, copy, compare and hash such events. Every public constructor creates a
 * native object, rebinds this wrapper to it as owner, then registers callbacks so native code can
 * call into methods overridden in a managed subclass. Native errors are not thrown inside the
 * native call; each wrapper method checks the pending exception flag afterward and rethrows from
 * there. Dispose and the finalizer share one path that deletes the native object only while this
 * wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{
	/// <summary>
	/// Window events
	/// </summary>
	public class StandAloneWindowEvent : Event
	{
		/// <summary>
		/// Callback delegates are held in fields so the garbage collector keeps them alive while
		/// native code holds pointers to them; each stays null unless DirectorConnect finds a
		/// subclass override for its method.
		/// </summary>
		private StandAloneWindowEventDelegate_0 hpsDelegate0;
		private StandAloneWindowEventDelegate_1 hpsDelegate1;
		private StandAloneWindowEventDelegate_2 hpsDelegate2;
		private StandAloneWindowEventDelegate_3 hpsDelegate3;
		private StandAloneWindowEventDelegate_4 hpsDelegate4;
		/// <summary>
		/// Set only for user-derived types and passed first to RegisterCallbacks; for the exact
		/// base type it stays null.
		/// </summary>
		private DtorDelegate hpsDtorDelegate;

		/// <summary>
		/// Return the action
		/// </summary>
		public Action action { get { return HPS_pinvoke.HPS_StandAloneWindowEvent_action_get(cptr); } set { HPS_pinvoke.HPS_StandAloneWindowEvent_action_set(cptr, value); } }

		/// <summary>
		/// Attaches to an existing native pointer; cMemoryOwn decides whether Dispose deletes it.
		/// Public constructors pass a zero pointer here first and then rebind to a freshly created
		/// native object.
		/// </summary>
		internal StandAloneWindowEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn)
		{
		}

		/// <summary>
		/// delete class hps instance
		/// </summary>
		protected internal override void deleteCptr()
		{
			// Reached only through Dispose, and only while cMemOwn is true.
			HPS_pinvoke.HPS_StandAloneWindowEvent_delete(cptr);
		}

		/// <summary>
		/// destructor
		/// </summary>
		~StandAloneWindowEvent()
		{
			// The finalizer reuses Dispose, which skips the native delete once ownership has been
			// cleared or the handle zeroed.
			Dispose();
		}

		/// <summary>
		/// disconnect and delete memory
		/// </summary>
		public override void Dispose()
		{
			// The lock keeps two Dispose calls on the same instance from both reaching deleteCptr.
			lock (this)
			{
				if (cptr.Handle != IntPtr.Zero)
				{
					if (cMemOwn)
					{
						// Ownership is cleared before the delete, so a repeated Dispose cannot
						// delete the same native object twice.
						cMemOwn = false;
						deleteCptr();
					}
					// A zero handle makes every later Dispose skip the native work.
					cptr = new HandleRef(null, IntPtr.Zero);
				}
				GC.SuppressFinalize(this);
				// The base Dispose runs even when the handle was already zero.
				base.Dispose();
			}
		}

		/// <summary>
		/// Construct an undefined event.
		/// </summary>
		public StandAloneWindowEvent()
		: this(IntPtr.Zero, false)
		{
			// The order is fixed: create, rebind as owner, then DirectorConnect, because
			// DirectorConnect registers callbacks against cptr and needs the new handle in place.
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowEvent_StandAloneWindowEvent_0();
			rebind(handle, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Construct a StandAloneWindowEvent event with an action.
		/// </summary>
		public StandAloneWindowEvent(Action in_action)
		: this(IntPtr.Zero, false)
		{
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowEvent_StandAloneWindowEvent_1(in_action);
			rebind(handle, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Casting constructor from Event to StandAloneWindowEvent.
		/// </summary>
		public StandAloneWindowEvent(Event in_event)
		: this(IntPtr.Zero, false)
		{
			// A null argument leaves a wrapper with a zero handle, no native object and no
			// callbacks registered.
			if (in_event == null) return;
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowEvent_StandAloneWindowEvent_2(Event.getCPtr(in_event, false));
			rebind(handle, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public StandAloneWindowEvent(StandAloneWindowEvent in_that)
		: this(IntPtr.Zero, false)
		{
			// Same as the casting constructor: null gives an empty wrapper; otherwise the native
			// copy is owned by this wrapper.
			if (in_that == null) return;
			IntPtr handle = HPS_pinvoke.HPS_StandAloneWindowEvent_StandAloneWindowEvent_3(StandAloneWindowEvent.getCPtr(in_that, false));
			rebind(handle, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <summary>
		/// Returns the class name.
		/// </summary>
		public override string ClassName()
		{
			IntPtr handle;
			// The exact type calls the plain native entry and any subclass calls the Explicit
			// entry; Clone and Equals pick their entries the same way.
			if ((object)GetType() == typeof(StandAloneWindowEvent)) HPS_pinvoke.HPS_StandAloneWindowEvent_ClassName(cptr, out handle);
			else HPS_pinvoke.HPS_StandAloneWindowEvent_ExplicitClassName(cptr, out handle);

			// The native string is wrapped as owned and disposed right after being copied, so it
			// is freed before any pending error is rethrown.
			InternalString retString = new InternalString(handle, true);
			string ret = retString.ToString();
			retString.Dispose();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Returns a copy of the event.
		/// </summary>
		public override Event Clone()
		{
			Event ret;
			// The result is always a plain StandAloneWindowEvent that owns the native copy, even
			// when this instance is of a subclass.
			if ((object)GetType() == typeof(StandAloneWindowEvent)) ret = new StandAloneWindowEvent(HPS_pinvoke.HPS_StandAloneWindowEvent_Clone(cptr), true);
			else ret = new StandAloneWindowEvent(HPS_pinvoke.HPS_StandAloneWindowEvent_ExplicitClone(cptr), true);
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		/// <summary>
		/// Returns true iff the events have the same window action.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
			// Any object that is not a StandAloneWindowEvent compares unequal; a match goes to the
			// typed overload.
			StandAloneWindowEvent index = obj as StandAloneWindowEvent;
			if (index == null)
				return false;
			else
				return this.Equals(index);
		}

		///<summary>
		///Returns true iff one event is equal to the other
		///</summary>
		public static bool operator ==(StandAloneWindowEvent a, StandAloneWindowEvent b)
		{
			// The reference check comes first, so two nulls or one instance compare equal without
			// a native call; exactly one null gives false.
			if ((object)a == (object)b) return true;
			if ((object)a == null || (object)b == null) return false;
			return a.Equals(b);
		}

		///<summary>
		///Returns true iff one event is not equal to the other
		///</summary>
		public static bool operator !=(StandAloneWindowEvent a, StandAloneWindowEvent b)
		{
			return !(a == b);
		}

		/// <summary>
		/// Returns the hash code
		/// </summary>
		public override int GetHashCode()
		{
			// The hash comes only from the action value, so two events with the
			// same action get the same hash.
			var h = System.ValueTuple.Create(action);
			return h.GetHashCode();
		}

		/// <summary>
		/// Returns true iff the events have the same window action.
		/// </summary>
		public virtual bool Equals(StandAloneWindowEvent in_that)
		{
			bool ret;
			if ((object)GetType() == typeof(StandAloneWindowEvent)) ret = HPS_pinvoke.HPS_StandAloneWindowEvent_Equals(cptr, StandAloneWindowEvent.getCPtr(in_that, false));
			else ret = HPS_pinvoke.HPS_StandAloneWindowEvent_ExplicitEquals(cptr, StandAloneWindowEvent.getCPtr(in_that, false));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return ret;
		}

		#region Director DisownableEvent

		private void DirectorConnect()
		{
			// For the exact type every delegate, including the destructor one, is registered as
			// null.
			if (IsUserDerived())
			{
				// A delegate is created only when reflection finds the method declared below this
				// class; each methodTypes array selects one overload, so overriding Equals(object)
				// alone does not register Director2, which needs Equals(StandAloneWindowEvent).
				if (DerivedClassHasMethod("ClassName", methodTypes0)) hpsDelegate0 = new StandAloneWindowEventDelegate_0(Director0);
				if (DerivedClassHasMethod("Clone", methodTypes1)) hpsDelegate1 = new StandAloneWindowEventDelegate_1(Director1);
				if (DerivedClassHasMethod("Equals", methodTypes2)) hpsDelegate2 = new StandAloneWindowEventDelegate_2(Director2);
				if (DerivedClassHasMethod("Drop", methodTypes3)) hpsDelegate3 = new StandAloneWindowEventDelegate_3(Director3);
				if (DerivedClassHasMethod("Freshen", methodTypes4)) hpsDelegate4 = new StandAloneWindowEventDelegate_4(Director4);
				hpsDtorDelegate = new DtorDelegate(DtorCallback);
			}
			// Runs for every instance, also when all delegates are null.
			HPS_pinvoke.HPS_StandAloneWindowEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4);
		}

		protected override bool IsUserDerived()
		{
			// True only for strict subclasses; the class itself gives false.
			return GetType().IsSubclassOf(typeof(StandAloneWindowEvent));
		}

		protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes)
		{
			// Looks up public and non-public instance methods with exactly the given parameter
			// list.
			System.Reflection.MethodInfo methodInfo = GetType().GetMethod(methodName,
		  System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance,
		  null, methodTypes, null);
			// An inherited method is declared by this class itself, not a subclass, so the result
			// is false unless a subclass overrides it.
			return methodInfo.DeclaringType.IsSubclassOf(typeof(StandAloneWindowEvent));
		}

		/// <summary>
		/// Writes the managed ClassName into a native buffer of ret_maxsize bytes as UTF-8,
		/// truncated, with no terminator, and returns the byte count. Example: a 30-byte name with
		/// ret_maxsize 16 copies 16 bytes and returns 16.
		/// </summary>
		[MonoPInvokeCallback(typeof(StandAloneWindowEventDelegate_0))]
		private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str)
		{
			// Retrieve managed object using cPtr
			StandAloneWindowEvent recvdEventObj = (StandAloneWindowEvent) FindCachedObject(cPtr);
			// The callbacks are static, so the managed object is recovered from the native pointer
			// through the object cache.
			string svalue = recvdEventObj.ClassName();
			byte[] stringbytes = System.Text.Encoding.UTF8.GetBytes(svalue);
			int len = Math.Min(stringbytes.Length, ret_maxsize);
			System.Runtime.InteropServices.Marshal.Copy(stringbytes, 0, ret_str, len);
			return len;
		}

		[MonoPInvokeCallback(typeof(StandAloneWindowEventDelegate_1))]
		private static IntPtr Director1(IntPtr cPtr)
		{
			// Retrieve managed object using cPtr
			StandAloneWindowEvent recvdEventObj = (StandAloneWindowEvent) FindCachedObject(cPtr);
			StandAloneWindowEvent handle = (StandAloneWindowEvent) recvdEventObj.Clone();
			// Native code receives the clone's raw handle.
			IntPtr ret = StandAloneWindowEvent.getCPtr(handle, true).Handle;
			// Prevent garbage collection so the handle stays viable outside this scope
			StoreCachedObject(handle);
			return ret;
		}

		[MonoPInvokeCallback(typeof(StandAloneWindowEventDelegate_2))]
		private static bool Director2(IntPtr cPtr, IntPtr in_that)
		{
			// Retrieve managed object using cPtr
			StandAloneWindowEvent recvdEventObj = (StandAloneWindowEvent) FindCachedObject(cPtr);
			// The other side is wrapped without ownership, so the temporary wrapper never deletes
			// the native object it compares against.
			return recvdEventObj.Equals(new StandAloneWindowEvent(in_that, false));
		}

		[MonoPInvokeCallback(typeof(StandAloneWindowEventDelegate_3))]
		private static bool Director3(IntPtr cPtr, IntPtr in_that_event)
		{
			// Retrieve managed object using cPtr
			StandAloneWindowEvent recvdEventObj = (StandAloneWindowEvent) FindCachedObject(cPtr);
			// The native event pointer is turned into a managed object and passed to the subclass
			// Drop.
			return recvdEventObj.Drop(NewCachedObject(in_that_event, false));
		}

		[MonoPInvokeCallback(typeof(StandAloneWindowEventDelegate_4))]
		private static IntPtr Director4(IntPtr cPtr)
		{
			// Retrieve managed object using cPtr
			StandAloneWindowEvent recvdEventObj = (StandAloneWindowEvent) FindCachedObject(cPtr);
			// Native code receives the raw pointer that the subclass Freshen returns.
			return recvdEventObj.Freshen();
		}

		protected internal override IntPtr GetNonDirectorClassID()
		{
			return HPS_pinvoke.HPS_StandAloneWindowEvent_nondirector_classid();
		}

		/// <summary>
		/// Parameter lists for the reflection lookups in DirectorConnect; the index matches the
		/// delegate number, e.g. methodTypes3 holds the single Event parameter of Drop.
		/// </summary>
		private static System.Type[] methodTypes0 = new System.Type[] {  };
		private static System.Type[] methodTypes1 = new System.Type[] {  };
		private static System.Type[] methodTypes2 = new System.Type[] { typeof(StandAloneWindowEvent) };
		private static System.Type[] methodTypes3 = new System.Type[] { typeof(Event) };
		private static System.Type[] methodTypes4 = new System.Type[] {  };
		#endregion

		/// <summary>
		/// WindowActions
		/// </summary>
		public enum Action : uint
		{
			/// <summary>
			/// Unknown action
			/// </summary>
			Unknown = 0,
			/// <summary>
			/// The window was closed.
			/// </summary>
			Close = 1,
			/// <summary>
			/// The window input focus gained.
			/// </summary>
			FocusIn = 2,
			/// <summary>
			/// The window input focus lost.
			/// </summary>
			FocusOut = 3
		}
		/// <summary>director callback; see HPS_StandAloneWindowEvent.ClassName() </summary>
		public delegate int StandAloneWindowEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
		/// <summary>director for HPS_StandAloneWindowEvent.Clone() </summary>
		public delegate IntPtr StandAloneWindowEventDelegate_1(IntPtr cPtr);
		/// <summary>director for HPS_StandAloneWindowEvent.Equals() </summary>
		public delegate bool StandAloneWindowEventDelegate_2(IntPtr cPtr, IntPtr in_that);
		/// <summary>director for HPS_StandAloneWindowEvent.Drop() </summary>
		public delegate bool StandAloneWindowEventDelegate_3(IntPtr cPtr, IntPtr in_that_event);
		/// <summary>director for HPS_StandAloneWindowEvent.Freshen() </summary>
		public delegate IntPtr StandAloneWindowEventDelegate_4(IntPtr cPtr);
	}
}
