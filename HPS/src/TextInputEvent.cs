/*
 * Wraps a native text input event. The text property, constructors, equality, ClassName and Clone
 * forward to native entry points in HPS_pinvoke, and each call checks HPSPendingException
 * afterwards so that a native error surfaces as a managed exception. Every public constructor
 * first runs the internal constructor with a zero pointer, then rebinds to a newly created native
 * object that it owns, then calls DirectorConnect. DirectorConnect registers managed delegates for
 * the virtual methods a subclass overrides, so native code calls back through the static Director
 * methods, which find the managed instance by its native pointer. Dispose deletes the native
 * object only while this wrapper owns it.
 */
using System;

namespace HPS {
	/// <summary>
	/// The TextInputEvent is sent by PollForEvent whenever
	/// key information is available for use in reasonably meaningful
	/// text. It may be mapped from specific key strokes using
	/// whatever means the local availability and programming habits
	/// suggest.
	/// </summary>
	public class TextInputEvent : Event {
		/// <summary>
		/// These delegates are kept in fields so they live as long as this wrapper, because the
		/// garbage collector does not track the function pointers handed to native code in
		/// DirectorConnect. Each one stays null unless a subclass overrides the matching method.
		/// </summary>
		private TextInputEventDelegate_0 hpsDelegate0;
		private TextInputEventDelegate_1 hpsDelegate1;
		private TextInputEventDelegate_2 hpsDelegate2;
		private TextInputEventDelegate_3 hpsDelegate3;
		private TextInputEventDelegate_4 hpsDelegate4;
		private Event.DtorDelegate hpsDtorDelegate;

		/// <include file="TextInputEvent.xml" path="TextInputEvent/text/get/*" />
		public string text {
			get {
				// The native string handle is wrapped in InternalString, converted and disposed
				// before the pending-exception check, so it is released even when that check
				// throws.
				HPS_pinvoke.HPS_TextInputEvent_text_get(cptr, out global::System.IntPtr jresult);
				InternalString ret = new InternalString(jresult, true);
				string res = ret.ToString();
				ret.Dispose();
				if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
				return res;
			}
			set {
				HPS_pinvoke.HPS_TextInputEvent_text_set(cptr, value);
			}
		}
		/// <summary>
		/// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it.
		/// Clone passes true, and Director0 passes false, so the borrowed argument is never
		/// deleted.
		/// </summary>
		internal TextInputEvent(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
		protected internal override void deleteCptr() {
			HPS_pinvoke.HPS_TextInputEvent_delete(cptr);
		}
		~TextInputEvent() { Dispose(); }
		public override void Dispose() {
			// Clearing cMemOwn before deleteCptr and zeroing the handle afterwards make a second
			// call, from the finalizer or from user code, skip the native delete. Finalization is
			// suppressed even when nothing was owned, and base.Dispose runs every time.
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

		/// <include file="TextInputEvent.xml" path="TextInputEvent/TextInputEvent/*" />
		public TextInputEvent() : this(global::System.IntPtr.Zero, false) {
			// The internal constructor leaves a zero, unowned pointer, so the wrapper must rebind
			// to the native object before DirectorConnect, which registers callbacks against cptr.
			global::System.IntPtr jarg1 = HPS_pinvoke.HPS_TextInputEvent_TextInputEvent_0();
			rebind(jarg1, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <include file="TextInputEvent.xml" path="TextInputEvent/TextInputEvent/*" />
		public TextInputEvent(string in_text) : this(global::System.IntPtr.Zero, false) {
			global::System.IntPtr jarg1 = HPS_pinvoke.HPS_TextInputEvent_TextInputEvent_1(in_text);
			rebind(jarg1, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <include file="TextInputEvent.xml" path="TextInputEvent/TextInputEvent/*" />
		public TextInputEvent(Event in_event) : this(global::System.IntPtr.Zero, false) {
			// A null argument returns early, leaving a wrapper with a zero pointer, no native
			// object and no registered callbacks.
			if (in_event == null) return;
			global::System.IntPtr jarg1 = HPS_pinvoke.HPS_TextInputEvent_TextInputEvent_2(Event.getCPtr(in_event, false));
			rebind(jarg1, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		/// <include file="TextInputEvent.xml" path="TextInputEvent/TextInputEvent/*" />
		public TextInputEvent(TextInputEvent in_that) : this(global::System.IntPtr.Zero, false) {
			// As with the Event overload, a null source yields an empty wrapper rather than an
			// exception.
			if (in_that == null) return;
			global::System.IntPtr jarg1 = HPS_pinvoke.HPS_TextInputEvent_TextInputEvent_3(TextInputEvent.getCPtr(in_that, false));
			rebind(jarg1, true);
			DirectorConnect();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
		}

		public override bool Equals(object obj) {
			if (obj == null) {
				return false;
			}
			// Any object that is not a TextInputEvent is unequal. Otherwise the typed Equals
			// decides, so a subclass override applies.
			TextInputEvent val = obj as TextInputEvent;
			if ((object)val == null) {
				return false;
			}
			return Equals(val);
		}

		public static bool operator ==(TextInputEvent a, TextInputEvent b) {
			// The same reference, including both null, is equal. Exactly one null is unequal, so
			// a.Equals is never called on null.
			if ((object)a == (object)b) {
				return true;
			}
			if ((object)a == null || (object)b == null) {
				return false;
			}
			return a.Equals(b);
		}

		public static bool operator !=(TextInputEvent a, TextInputEvent b) {
			return !(a == b);
		}

		public override int GetHashCode() {
			// The hash is built from text alone, which is fetched from native code on each call.
			return System.ValueTuple.Create(text)
				.GetHashCode();
		}

		/// <include file="TextInputEvent.xml" path="TextInputEvent/Equals(HPS::TextInputEvent)/*" />
		public virtual bool Equals(TextInputEvent in_that) {
			// Exact TextInputEvent instances use the plain native Equals. Any subclass, including
			// one that calls base.Equals from its own override, goes through ExplicitEquals
			// instead.
			bool result = ((GetType() == typeof(TextInputEvent)) ? HPS_pinvoke.HPS_TextInputEvent_Equals(cptr, TextInputEvent.getCPtr(in_that, false)) : HPS_pinvoke.HPS_TextInputEvent_ExplicitEquals(cptr, TextInputEvent.getCPtr(in_that, false)));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return result;
		}

		/// <include file="TextInputEvent.xml" path="TextInputEvent/ClassName/*" />
		public override string ClassName() {
			global::System.IntPtr jresult;
			// The same type split as in Equals selects between the plain and Explicit native entry
			// points.
			if (GetType() == typeof(TextInputEvent)) HPS_pinvoke.HPS_TextInputEvent_ClassName(cptr, out jresult); else HPS_pinvoke.HPS_TextInputEvent_ExplicitClassName(cptr, out jresult);
			InternalString ret = new InternalString(jresult, true);
			string res = ret.ToString();
			ret.Dispose();
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return res;
		}

		/// <include file="TextInputEvent.xml" path="TextInputEvent/Clone/*" />
		public override Event Clone() {
			// In both branches the result is a plain TextInputEvent wrapper that owns the new
			// native copy, even when Clone is called on a subclass.
			Event result = ((GetType() == typeof(TextInputEvent)) ? new TextInputEvent(HPS_pinvoke.HPS_TextInputEvent_Clone(cptr), cMemoryOwn: true) : new TextInputEvent(HPS_pinvoke.HPS_TextInputEvent_ExplicitClone(cptr), cMemoryOwn: true));
			if (HPS_pinvoke.HPSPendingException.Pending) throw HPS_pinvoke.HPSPendingException.Get();
			return result;
		}
		private void DirectorConnect() {
			// Only subclasses get delegates. For an exact TextInputEvent all six stay null, and
			// registration still runs with those nulls. Each check looks for an override with the
			// exact parameter list in the matching methodTypes array, for example
			// Equals(TextInputEvent) through methodTypes0.
			if (IsUserDerived()) {
				if (DerivedClassHasMethod("Equals", methodTypes0))
					hpsDelegate0 = new TextInputEventDelegate_0(Director0);
				if (DerivedClassHasMethod("ClassName", methodTypes1))
					hpsDelegate1 = new TextInputEventDelegate_1(Director1);
				if (DerivedClassHasMethod("Clone", methodTypes2))
					hpsDelegate2 = new TextInputEventDelegate_2(Director2);
				if (DerivedClassHasMethod("Drop", methodTypes3))
					hpsDelegate3 = new TextInputEventDelegate_3(Director3);
				if (DerivedClassHasMethod("Freshen", methodTypes4))
					hpsDelegate4 = new TextInputEventDelegate_4(Director4);
				hpsDtorDelegate = DtorCallback;
			}

			HPS_pinvoke.HPS_TextInputEvent_RegisterCallbacks(cptr, hpsDtorDelegate, hpsDelegate0, hpsDelegate1, hpsDelegate2, hpsDelegate3, hpsDelegate4);
		}

		protected override bool IsUserDerived() {
			return GetType().IsSubclassOf(typeof(TextInputEvent));
		}

		protected override bool DerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
			// Searches public and non-public instance methods by exact signature. It returns true
			// only when the declaring class of that method lies below TextInputEvent, which means
			// a subclass overrides it.
			var methodInfo = GetType().GetMethod(methodName, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Public, null, methodTypes, null);
			return methodInfo.DeclaringType.IsSubclassOf(typeof(TextInputEvent));
		}

		#region Director callbacks
		public delegate bool TextInputEventDelegate_0(global::System.IntPtr cPtr, global::System.IntPtr in_that);

		public delegate int TextInputEventDelegate_1(global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str);

		public delegate global::System.IntPtr TextInputEventDelegate_2(global::System.IntPtr cPtr);

		public delegate bool TextInputEventDelegate_3(global::System.IntPtr cPtr, global::System.IntPtr in_that_event);

		public delegate global::System.IntPtr TextInputEventDelegate_4(global::System.IntPtr cPtr);

		private static global::System.Type[] methodTypes0 = new global::System.Type[] { typeof(TextInputEvent) };
		[MonoPInvokeCallback(typeof(TextInputEventDelegate_0))]
		private static bool Director0(global::System.IntPtr cPtr, global::System.IntPtr in_that) {
			TextInputEvent instance = (TextInputEvent)FindCachedObject(cPtr);
			// The native argument is wrapped without ownership, so this temporary wrapper never
			// deletes the caller's object.
			return instance.Equals(new TextInputEvent(in_that, false));
		}

		private static global::System.Type[] methodTypes1 = new global::System.Type[] {  };
		[MonoPInvokeCallback(typeof(TextInputEventDelegate_1))]
		private static int Director1(global::System.IntPtr cPtr, int ret_maxsize, global::System.IntPtr ret_str) {
			TextInputEvent instance = (TextInputEvent)FindCachedObject(cPtr);
			var ret = instance.ClassName();
			// Copies the UTF-8 bytes of ClassName into the native buffer, truncated to
			// ret_maxsize, and returns the number written without adding a terminator. For
			// example, a 20-byte name with ret_maxsize 16 writes 16 bytes and returns 16.
			byte[] strArray = global::System.Text.Encoding.UTF8.GetBytes(ret);
			int size = global::System.Math.Min(strArray.Length, ret_maxsize);
			global::System.Runtime.InteropServices.Marshal.Copy(strArray, 0, ret_str, size);
			return size;
		}

		private static global::System.Type[] methodTypes2 = new global::System.Type[] {  };
		[MonoPInvokeCallback(typeof(TextInputEventDelegate_2))]
		private static global::System.IntPtr Director2(global::System.IntPtr cPtr) {
			TextInputEvent instance = (TextInputEvent)FindCachedObject(cPtr);
			var ret = (TextInputEvent)instance.Clone();
			// Takes the clone's pointer with inherited set to true, caches the clone under it,
			// keeps the cache entry for cPtr, and returns the new pointer to native code.
			global::System.IntPtr new_cptr = TextInputEvent.getCPtr(ret, true).Handle;
			StoreCachedObject(ret);
			return new_cptr;
		}

		private static global::System.Type[] methodTypes3 = new global::System.Type[] { typeof(Event) };
		[MonoPInvokeCallback(typeof(TextInputEventDelegate_3))]
		private static bool Director3(global::System.IntPtr cPtr, global::System.IntPtr in_that_event) {
			TextInputEvent instance = (TextInputEvent)FindCachedObject(cPtr);
			// NewCachedObject builds an unowned managed wrapper for the incoming event before the
			// override's Drop receives it.
			return instance.Drop(NewCachedObject(in_that_event, false));
		}

		private static global::System.Type[] methodTypes4 = new global::System.Type[] {  };
		[MonoPInvokeCallback(typeof(TextInputEventDelegate_4))]
		private static global::System.IntPtr Director4(global::System.IntPtr cPtr) {
			TextInputEvent instance = (TextInputEvent)FindCachedObject(cPtr);
			// The pointer returned by the override's Freshen goes straight back to native code
			// without being cached.
			return instance.Freshen();
		}

		#endregion

		protected internal override global::System.IntPtr GetNonDirectorClassID() {
			return HPS_pinvoke.HPS_TextInputEvent_nondirector_classid();
		}
	}
}
