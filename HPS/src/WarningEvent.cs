/*
 * Wraps a native warning event that carries a message string and an Info.Code, and lets C#
 * subclasses override its virtual methods so that native code calls back into them. Every public
 * constructor creates the native object, takes ownership of it through rebind, and then calls
 * DirectorConnect. DirectorConnect registers a callback for each of ClassName, Clone, Equals, Drop
 * and Freshen that a subclass declares. Native code reaches those overrides through the static
 * Director methods, which look up the managed object for a pointer in the Event object cache.
 */
namespace HPS
{
	using System;
	using System.Runtime.InteropServices;
	
	public class WarningEvent : Event {
		public string message {
			set {
				HPS_pinvoke.HPS_WarningEvent_message_set(cptr, value);
			}
			get {
				IntPtr ptr_message = IntPtr.Zero;
				HPS_pinvoke.HPS_WarningEvent_message_get(cptr, out ptr_message );
				// The native string is copied into a managed string and its wrapper disposed
				// before the pending-exception check, so the wrapper is released whether or not
				// the getter then throws.
				var message = new InternalString(ptr_message, true );
				string ret_message = message.ToString();
				message.Dispose();
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
				return ret_message;
			}
		}
		public Info.Code code {
			set {
				HPS_pinvoke.HPS_WarningEvent_code_set(cptr, value);
			}
			get {
				var ret_code = HPS_pinvoke.HPS_WarningEvent_code_get(cptr);
				return ret_code;
			}
		}
		internal WarningEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_WarningEvent_delete(cptr);
		}
		~WarningEvent() => Dispose();
		/// <summary>
		/// Deletes the native object only when this wrapper owns it, and clears the flag first, so
		/// a second call or the finalizer after an explicit Dispose does nothing. The handle is
		/// then zeroed and the base wrapper disposed as well.
		/// </summary>
		public override void Dispose() {
			lock (this) {
				if (cptr.Handle != IntPtr.Zero) {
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
		/// <summary>
		/// Starts as an empty non-owning wrapper, then rebind attaches the new native object as
		/// owned. DirectorConnect must come after rebind because it registers the callbacks on
		/// cptr.
		/// </summary>
		public WarningEvent() : this(IntPtr.Zero, false) {
			IntPtr retVal = HPS_pinvoke.HPS_WarningEvent_WarningEvent_0();
			rebind(retVal, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		public WarningEvent(string in_message) : this(IntPtr.Zero, false) {
			IntPtr retVal = HPS_pinvoke.HPS_WarningEvent_WarningEvent_1(in_message);
			rebind(retVal, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		public WarningEvent(string in_message, Info.Code in_code) : this(IntPtr.Zero, false) {
			IntPtr retVal = HPS_pinvoke.HPS_WarningEvent_WarningEvent_2(in_message, in_code);
			rebind(retVal, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		/// <summary>
		/// A null event returns early, leaving a wrapper with a zero handle and no callbacks
		/// registered.
		/// </summary>
		public WarningEvent(Event in_event) : this(IntPtr.Zero, false) {
			if (in_event == (Event) null) return;
			IntPtr retVal = HPS_pinvoke.HPS_WarningEvent_WarningEvent_3(Event.getCPtr(in_event));
			rebind(retVal, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		public WarningEvent(WarningEvent in_that) : this(IntPtr.Zero, false) {
			if (in_that == (WarningEvent) null) return;
			IntPtr retVal = HPS_pinvoke.HPS_WarningEvent_WarningEvent_4(WarningEvent.getCPtr(in_that));
			rebind(retVal, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
		}

		public override string ClassName() {
			IntPtr ptr_class_name = IntPtr.Zero;
			// The plain native entry is used only when the runtime type is exactly WarningEvent.
			// Every subclass goes through the Explicit entry, whether or not it overrides
			// ClassName.
			if (GetType() == typeof(WarningEvent))
				HPS_pinvoke.HPS_WarningEvent_ClassName(cptr, out ptr_class_name );
			else
				HPS_pinvoke.HPS_WarningEvent_ExplicitClassName(cptr, out ptr_class_name );
			var class_name = new InternalString(ptr_class_name, true );
			string ret_class_name = class_name.ToString();
			class_name.Dispose();
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return ret_class_name;
		}

		public override Event Clone() {
			Event retVal;
			// The result is always a plain WarningEvent wrapper that owns the native copy, even
			// when called on a subclass, and it has no director callbacks connected.
			if (GetType() == typeof(WarningEvent))
				retVal = new WarningEvent(HPS_pinvoke.HPS_WarningEvent_Clone(cptr), true);
			else
				retVal = new WarningEvent(HPS_pinvoke.HPS_WarningEvent_ExplicitClone(cptr), true);
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}

		public override bool Equals(object obj) {
			if (obj == null) return false;
			WarningEvent warningEventObj = obj as WarningEvent;
			if (warningEventObj == null) return false;
			return Equals(warningEventObj);
		}

		/// <summary>
		/// True when both are the same reference, including both null, and false when only one is
		/// null. Otherwise the native Equals decides.
		/// </summary>
		public static bool operator ==(WarningEvent a, WarningEvent b) {
			if(ReferenceEquals(a, b)) return true;
			if(((object)a == null) || ((object)b == null)) return false;
			return a.Equals(b);
		}

		public static bool operator !=(WarningEvent a, WarningEvent b) {
			return !(a == b);
		}

		/// <summary>
		/// Reads message and code through their getters, so each hash costs native calls and
		/// changes if either property is set later.
		/// </summary>
		public override int GetHashCode() {
			return (message, code).GetHashCode();
		}

		public virtual bool Equals(WarningEvent in_that) {
			bool retVal;
			if (GetType() == typeof(WarningEvent))
				retVal = HPS_pinvoke.HPS_WarningEvent_Equals(cptr, Event.getCPtr(in_that));
			else
				retVal = HPS_pinvoke.HPS_WarningEvent_ExplicitEquals(cptr, Event.getCPtr(in_that));
			if (HPS_pinvoke.HPSPendingException.Pending) {
				throw HPS_pinvoke.HPSPendingException.Get();
			}
			return retVal;
		}


		public delegate int WarningEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
		public delegate IntPtr WarningEventDelegate_1(IntPtr cPtr);
		public delegate bool WarningEventDelegate_2(IntPtr cPtr, IntPtr in_that);
		public delegate bool WarningEventDelegate_3(IntPtr cPtr, IntPtr in_that_event);
		public delegate IntPtr WarningEventDelegate_4(IntPtr cPtr);

		/// <summary>
		/// Kept in instance fields so the delegates stay reachable while the native object may call
		/// through them. A delegate handed only to native code can be collected by the garbage
		/// collector.
		/// </summary>
		private WarningEventDelegate_0 hpsDelegate0 = null;
		private WarningEventDelegate_1 hpsDelegate1 = null;
		private WarningEventDelegate_2 hpsDelegate2 = null;
		private WarningEventDelegate_3 hpsDelegate3 = null;
		private WarningEventDelegate_4 hpsDelegate4 = null;
		private Event.DtorDelegate hpsDtorDelegate = null;

		/// <summary>
		/// For a plain WarningEvent every delegate stays null and null callbacks are registered.
		/// For a subclass that overrides only Clone, just hpsDelegate1 and the destructor delegate
		/// are set and the other four are passed as null.
		/// </summary>
		private void DirectorConnect() {
			if (IsUserDerived()) {
				if (DerivedClassHasMethod("ClassName", methodTypes0))
					hpsDelegate0 = new WarningEventDelegate_0(Director0);
				if (DerivedClassHasMethod("Clone", methodTypes1))
					hpsDelegate1 = new WarningEventDelegate_1(Director1);
				if (DerivedClassHasMethod("Equals", methodTypes2))
					hpsDelegate2 = new WarningEventDelegate_2(Director2);
				if (DerivedClassHasMethod("Drop", methodTypes3))
					hpsDelegate3 = new WarningEventDelegate_3(Director3);
				if (DerivedClassHasMethod("Freshen", methodTypes4))
					hpsDelegate4 = new WarningEventDelegate_4(Director4);
				hpsDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
			}
			HPS_pinvoke.HPS_WarningEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4);

		}

		protected override bool IsUserDerived() {
			return GetType().IsSubclassOf(typeof(WarningEvent));
		}

		/// <summary>
		/// Looks up the method with exactly the parameter types in the matching methodTypes array.
		/// It reports whether the type that declares that method lies below WarningEvent.
		/// </summary>
		protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
			var method = GetType().GetMethod(methodName,
				System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public |
				System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
			return method.DeclaringType.IsSubclassOf(typeof(WarningEvent));
		}

		private static System.Type[]  methodTypes0 = new System.Type[] { }; 
		private static System.Type[]  methodTypes1 = new System.Type[] { }; 
		private static System.Type[]  methodTypes2 = new System.Type[] { typeof(WarningEvent) }; 
		private static System.Type[]  methodTypes3 = new System.Type[] { typeof(HPS.Event) }; 
		private static System.Type[]  methodTypes4 = new System.Type[] { }; 

		[MonoPInvokeCallback(typeof(WarningEventDelegate_0))]
		private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str )
		{
			WarningEvent me = (WarningEvent) Event.FindCachedObject(cPtr);
			var retVal__ = me.ClassName();
			// Writes the UTF-8 bytes of the name, cut at ret_maxsize, with no terminator, and
			// returns the count written. For example, a 9-byte name with ret_maxsize 4 copies 4
			// bytes and returns 4. The cut counts bytes, not characters.
			var buffer = System.Text.Encoding.UTF8.GetBytes(retVal__);
			var len = Math.Min(buffer.Length, ret_maxsize);
			Marshal.Copy(buffer, 0, ret_str, len);
			return len;
		}

		[MonoPInvokeCallback(typeof(WarningEventDelegate_1))]
		private static IntPtr Director1(IntPtr cPtr)
		{
			WarningEvent me = (WarningEvent) Event.FindCachedObject(cPtr);
			var retVal__ = me.Clone();
			WarningEvent retClass__ = (WarningEvent) retVal__;
			// Passing true hands ownership of the clone's native object to the caller, so
			// disposing retClass__ will not delete it. The clone is then cached under its pointer,
			// and the cache entry for cPtr stays.
			IntPtr retVal = Event.getCPtr(retClass__, true).Handle;
			Event.StoreCachedObject(retClass__);
			return retVal;
		}

		[MonoPInvokeCallback(typeof(WarningEventDelegate_2))]
		private static bool Director2(IntPtr cPtr , IntPtr in_that)
		{
			WarningEvent me = (WarningEvent) Event.FindCachedObject(cPtr);
			// The wrapper does not own in_that, so disposing it never deletes the native object
			// passed in.
			var inT_that = new WarningEvent(in_that, false);
			var retVal__ = me.Equals(inT_that);
			return retVal__;
		}

		[MonoPInvokeCallback(typeof(WarningEventDelegate_3))]
		private static bool Director3(IntPtr cPtr , IntPtr in_that_event)
		{
			WarningEvent me = (WarningEvent) Event.FindCachedObject(cPtr);
			var inT_that_event = Event.NewCachedObject(in_that_event, false);
			var retVal__ = me.Drop(inT_that_event);
			return retVal__;
		}

		[MonoPInvokeCallback(typeof(WarningEventDelegate_4))]
		private static IntPtr Director4(IntPtr cPtr)
		{
			WarningEvent me = (WarningEvent) Event.FindCachedObject(cPtr);
			var retVal__ = me.Freshen();
			return retVal__;
		}

		protected internal override IntPtr GetNonDirectorClassID()
		{
			return HPS_pinvoke.HPS_WarningEvent_nondirector_classid();
		}
	}
}
