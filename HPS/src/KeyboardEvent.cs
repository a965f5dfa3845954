/*
 * Wraps a native keyboard event so managed code can build, read, compare, copy and free it, and
 * lets a managed subclass override its virtual methods for native callers. Every constructor first
 * binds an empty wrapper, then gets a new native object, takes ownership through rebind and
 * registers callbacks in DirectorConnect, and only then rethrows any exception native code left
 * pending. Getters that return arrays or strings receive a native buffer, read it through a
 * temporary owning wrapper and dispose that wrapper at once. For a subclass, reflection finds
 * which of six methods it overrides, and the static Director methods let native code reach those
 * overrides by looking up the managed object cached for a native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

    /// <summary>
    /// Native calls report failure by leaving an exception pending instead of throwing, so nearly
    /// every call here is followed by a Pending check that rethrows it on the managed side.
    /// </summary>
    public class KeyboardEvent : InputEvent {
        /// <summary>
        /// As a flags enum the values can combine: KeyDown | KeyUp gives 3, and None (0) means
        /// neither.
        /// </summary>
        [System.Flags]
        public enum Action : uint {None = 0, KeyDown = 1, KeyUp = 2};

        /// <summary>
        /// The delegates are kept in fields so they stay reachable while native code may call
        /// through function pointers made from them. They stay null for a plain KeyboardEvent and
        /// for methods a subclass does not override.
        /// </summary>
        private KeyboardEvent.KeyboardEventDelegate_0 hpsDelegate0 = null;
        private KeyboardEvent.KeyboardEventDelegate_1 hpsDelegate1 = null;
        private KeyboardEvent.KeyboardEventDelegate_2 hpsDelegate2 = null;
        private KeyboardEvent.KeyboardEventDelegate_3 hpsDelegate3 = null;
        private KeyboardEvent.KeyboardEventDelegate_4 hpsDelegate4 = null;
        private KeyboardEvent.KeyboardEventDelegate_5 hpsDelegate5 = null;
        private Event.DtorDelegate hpsDtorDelegate = null;

        /// <summary>
        /// Each get asks native code again, so every read costs a native call and a new array.
        /// </summary>
        public unsafe KeyboardCode [] KeyboardCodes { 
            get {
                IntPtr rArray;
                // The pending check comes before wrapping, so on failure no KeyboardCodeArray is
                // made around an output pointer that may not be valid.
                HPS_pinvoke.HPS_KeyboardEvent_KeyboardCodes_get(cptr, out rArray);
                if (HPS_pinvoke.HPSPendingException.Pending)  throw HPS_pinvoke.HPSPendingException.Get();
                KeyboardCode [] rvalue;
                // The wrapper owns the native array (true), so disposing it right after ShowArray
                // releases the native buffer once rvalue has been filled.
                KeyboardCodeArray obj = new KeyboardCodeArray(rArray, true);
                obj.ShowArray(out rvalue);
                obj.Dispose();
                return rvalue;
                }
            set { 
                // fixed pins the managed array so its address stays valid during the native call;
                // the length goes as a ulong count of elements.
                fixed (KeyboardCode *h = value)  {
                HPS_pinvoke.HPS_KeyboardEvent_KeyboardCodes_set(cptr, (ulong)value.Length, (IntPtr)h);
 }
                } 
        }

        public Action CurrentAction { 
            get {
                return HPS_pinvoke.HPS_KeyboardEvent_CurrentAction_get(cptr);
                }
            set {
                HPS_pinvoke.HPS_KeyboardEvent_CurrentAction_set(cptr, value);
                } 
        }

        /// <summary>
        /// Binds the wrapper to an existing native pointer without creating anything or connecting
        /// directors; the flag says whether Dispose may delete the native object.
        /// </summary>
        internal KeyboardEvent(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_KeyboardEvent_delete(cptr);
        }

        /// <summary>
        /// The finalizer runs the same Dispose, so an owned native object is freed even if the
        /// caller never disposes.
        /// </summary>
        ~KeyboardEvent() { Dispose(); }

        /// <summary>
        /// Locking and clearing cMemOwn before deleteCptr make a second Dispose, from the user or
        /// from the finalizer, do nothing on the native side. The handle is then zeroed and
        /// base.Dispose runs last.
        /// </summary>
        public override void Dispose() {
            lock(this) {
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
        /// Starts from an empty unowned wrapper, then rebind hands it the new native object with
        /// ownership, so Dispose will delete it. DirectorConnect must run after rebind because it
        /// registers callbacks against cptr.
        /// </summary>
        public KeyboardEvent() : this(IntPtr.Zero, false)
        {
            IntPtr retval = HPS_pinvoke.HPS_KeyboardEvent_KeyboardEvent_0();
            rebind(retval, true);
            DirectorConnect();
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        public KeyboardEvent(KeyboardEvent.Action in_action, ModifierKeys in_modifiers) : this(IntPtr.Zero, false)
        {
            IntPtr retval = HPS_pinvoke.HPS_KeyboardEvent_KeyboardEvent_1_0(in_action, ref in_modifiers);
            rebind(retval, true);
            DirectorConnect();
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        public KeyboardEvent(KeyboardEvent.Action in_action) : this(IntPtr.Zero, false)
        {
            IntPtr retval = HPS_pinvoke.HPS_KeyboardEvent_KeyboardEvent_1_1(in_action);
            rebind(retval, true);
            DirectorConnect();
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        /// <summary>
        /// rebind, DirectorConnect and the pending check all run inside the fixed block, while
        /// in_keyboardcodes is still pinned.
        /// </summary>
        public unsafe KeyboardEvent(KeyboardEvent.Action in_action, KeyboardCode [] in_keyboardcodes, ModifierKeys in_modifiers) : this(IntPtr.Zero, false)
        {
            fixed (KeyboardCode *p_in_keyboardcodes = in_keyboardcodes) 
            {
                IntPtr retval = HPS_pinvoke.HPS_KeyboardEvent_KeyboardEvent_2_0(in_action,
                    (ulong)in_keyboardcodes.Length, (IntPtr)p_in_keyboardcodes, ref in_modifiers);
                rebind(retval, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }

            }

        }

        public unsafe KeyboardEvent(KeyboardEvent.Action in_action, KeyboardCode [] in_keyboardcodes) : this(IntPtr.Zero, false)
        {
            fixed (KeyboardCode *p_in_keyboardcodes = in_keyboardcodes) 
            {
                IntPtr retval = HPS_pinvoke.HPS_KeyboardEvent_KeyboardEvent_2_1(in_action,
                    (ulong)in_keyboardcodes.Length, (IntPtr)p_in_keyboardcodes);
                rebind(retval, true);
                DirectorConnect();
                if (HPS_pinvoke.HPSPendingException.Pending) {
                    throw HPS_pinvoke.HPSPendingException.Get();
                }

            }

        }

        /// <summary>
        /// A null in_event returns early, leaving a wrapper that never received a native object;
        /// otherwise native code builds the new event from in_event.
        /// </summary>
        public KeyboardEvent(Event in_event) : this(IntPtr.Zero, false)
        {

            if (in_event == null)
              return;
            IntPtr retval = HPS_pinvoke.HPS_KeyboardEvent_KeyboardEvent_3(Event.getCPtr(in_event, false));
            rebind(retval, true);
            DirectorConnect();
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        public KeyboardEvent(KeyboardEvent in_that) : this(IntPtr.Zero, false)
        {

            if (in_that == null)
              return;
            IntPtr retval = HPS_pinvoke.HPS_KeyboardEvent_KeyboardEvent_4(Event.getCPtr(in_that, false));
            rebind(retval, true);
            DirectorConnect();
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        public override string ClassName() {
            string rvalue;
            IntPtr _rvalue;
                // An exact KeyboardEvent calls the ordinary native entry; a subclass calls the
                // Explicit one, so a base call from an override runs the native implementation
                // instead of looping back through Director0.
                if (GetType() == typeof(KeyboardEvent))
            HPS_pinvoke.HPS_KeyboardEvent_ClassName(cptr, out _rvalue);
          else
            HPS_pinvoke.HPS_KeyboardEvent_ExplicitClassName(cptr, out _rvalue);
            // InternalString owns the native string and is freed before the pending check, so the
            // buffer is released even when an exception is then thrown.
            InternalString _ret = new InternalString(_rvalue, true);
            rvalue = _ret.ToString();
            _ret.Dispose();
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            return rvalue;
        }

        /// <summary>
        /// The clone is always wrapped as a plain KeyboardEvent owning its native copy through the
        /// internal constructor, so a subclass does not come back as its own type and the new
        /// wrapper has no directors connected.
        /// </summary>
        public override Event Clone() {
            Event rvalue;
                if (GetType() == typeof(KeyboardEvent))
            rvalue = new KeyboardEvent(HPS_pinvoke.HPS_KeyboardEvent_Clone(cptr), true);
          else
            rvalue = new KeyboardEvent(HPS_pinvoke.HPS_KeyboardEvent_ExplicitClone(cptr), true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            return rvalue;
        }

        /// <summary>
        /// Any object that is not a KeyboardEvent, including null, is unequal; otherwise overload
        /// resolution picks Equals(KeyboardEvent), so native code makes the comparison.
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null)
                return false;
            KeyboardEvent val = obj as KeyboardEvent;
            if ((System.Object)val == null)
                return false;
            return this.Equals(val);
        }

        /// <summary>
        /// Casting to object keeps these checks from calling the operator itself; two nulls compare
        /// equal, one null compares unequal, and only two live wrappers reach Equals.
        /// </summary>
        public static bool operator == (KeyboardEvent a, KeyboardEvent b) {
            if ((object)a == (object)b) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator != (KeyboardEvent a, KeyboardEvent b) {
            return !(a == b);
        }

        /// <summary>
        /// Both values are read from native code on each call, so the hash follows the event's
        /// current codes and action.
        /// </summary>
        public override int GetHashCode() {
            return (this.KeyboardCodes, this.CurrentAction).GetHashCode();
        }

        public override bool Equals(InputEvent in_that) {
            bool rvalue;
            if (GetType() == typeof(KeyboardEvent))
            rvalue = HPS_pinvoke.HPS_KeyboardEvent_Equals_0(cptr, Event.getCPtr(in_that, false));
          else
            rvalue = HPS_pinvoke.HPS_KeyboardEvent_ExplicitEquals_0(cptr, Event.getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            return rvalue;
        }

        /// <summary>
        /// Virtual so a subclass can override it; DirectorConnect then routes native comparisons
        /// against a KeyboardEvent to that override through Director3.
        /// </summary>
        public virtual bool Equals(KeyboardEvent in_that) {
            bool rvalue;
            if (GetType() == typeof(KeyboardEvent))
            rvalue = HPS_pinvoke.HPS_KeyboardEvent_Equals_1(cptr, Event.getCPtr(in_that, false));
          else
            rvalue = HPS_pinvoke.HPS_KeyboardEvent_ExplicitEquals_1(cptr, Event.getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            return rvalue;
        }

        public unsafe void SetKeyboardCodes(KeyboardCode [] in_keyboardcodes) {
            fixed (KeyboardCode *p_in_keyboardcodes = in_keyboardcodes) 
            {
            HPS_pinvoke.HPS_KeyboardEvent_SetKeyboardCodes(cptr,
                (ulong)in_keyboardcodes.Length, (IntPtr)p_in_keyboardcodes);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

                }

        }





        /// <summary>
        /// Runs from every public constructor after rebind. For an exact KeyboardEvent nothing is
        /// created and every callback is registered as null; for a subclass, each overridden method
        /// gets a delegate and the destructor delegate is always set. The two Equals checks differ
        /// only by parameter type, through methodTypes2 and methodTypes3.
        /// </summary>
        private void DirectorConnect() {
          if (IsUserDerived()) {
            if (DerivedClassHasMethod("ClassName", methodTypes0))
              hpsDelegate0 = new KeyboardEvent.KeyboardEventDelegate_0(Director0);
            if (DerivedClassHasMethod("Clone", methodTypes1))
              hpsDelegate1 = new KeyboardEvent.KeyboardEventDelegate_1(Director1);
            if (DerivedClassHasMethod("Equals", methodTypes2))
              hpsDelegate2 = new KeyboardEvent.KeyboardEventDelegate_2(Director2);
            if (DerivedClassHasMethod("Equals", methodTypes3))
              hpsDelegate3 = new KeyboardEvent.KeyboardEventDelegate_3(Director3);
            if (DerivedClassHasMethod("Drop", methodTypes4))
              hpsDelegate4 = new KeyboardEvent.KeyboardEventDelegate_4(Director4);
            if (DerivedClassHasMethod("Freshen", methodTypes5))
              hpsDelegate5 = new KeyboardEvent.KeyboardEventDelegate_5(Director5);
            hpsDtorDelegate = new Event.DtorDelegate(Event.DtorCallback);
          }
          HPS_pinvoke.HPS_KeyboardEvent_RegisterCallbacks(cptr,
                                          (hpsDtorDelegate != null) ? hpsDtorDelegate : (Event.DtorDelegate) null,
                                          (hpsDelegate0 != null) ? hpsDelegate0 : (KeyboardEvent.KeyboardEventDelegate_0) null,
                                          (hpsDelegate1 != null) ? hpsDelegate1 : (KeyboardEvent.KeyboardEventDelegate_1) null,
                                          (hpsDelegate2 != null) ? hpsDelegate2 : (KeyboardEvent.KeyboardEventDelegate_2) null,
                                          (hpsDelegate3 != null) ? hpsDelegate3 : (KeyboardEvent.KeyboardEventDelegate_3) null,
                                          (hpsDelegate4 != null) ? hpsDelegate4 : (KeyboardEvent.KeyboardEventDelegate_4) null,
                                          (hpsDelegate5 != null) ? hpsDelegate5 : (KeyboardEvent.KeyboardEventDelegate_5) null);

        }

        /// <summary>
        /// True only for a strict subclass; KeyboardEvent is not a subclass of itself.
        /// </summary>
        protected override bool IsUserDerived() {
          return (this.GetType().IsSubclassOf(typeof(KeyboardEvent)));
        }

        /// <summary>
        /// GetMethod with exact parameter types finds the most derived public or non-public
        /// instance method, and it counts as overridden only when that method is declared below
        /// KeyboardEvent. Example: a subclass overriding Clone() gives its own type as
        /// DeclaringType, so true; without an override DeclaringType is KeyboardEvent, so false.
        /// </summary>
        protected override bool DerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
          System.Reflection.MethodInfo mi = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
          return (mi.DeclaringType.IsSubclassOf(typeof(KeyboardEvent)));
        }



        private static System.Type[] methodTypes0 = new System.Type [0] ;

        public delegate int KeyboardEventDelegate_0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str);
        /// <summary>
        /// Native code passes a buffer of ret_maxsize bytes; the ClassName result is written as
        /// UTF-8, cut to fit, and the byte count is returned. Example: a 10-byte name with
        /// ret_maxsize 64 copies and returns 10; with ret_maxsize 4 it copies and returns 4. No
        /// terminator is added.
        /// </summary>
        [MonoPInvokeCallback(typeof(KeyboardEventDelegate_0))]
        private static int Director0(IntPtr cPtr, int ret_maxsize, IntPtr ret_str) {
          KeyboardEvent obj = (KeyboardEvent) Event.FindCachedObject(cPtr);
          string retval = obj.ClassName();
          byte[] retval_bytes = System.Text.Encoding.UTF8.GetBytes(retval);
          int data_size = Math.Min(retval_bytes.Length, ret_maxsize);
          Marshal.Copy(retval_bytes, 0, ret_str, data_size);
          return data_size;

        }

        private static System.Type[] methodTypes1 = new System.Type [0] ;

        public delegate IntPtr KeyboardEventDelegate_1(IntPtr cPtr);
        /// <summary>
        /// Calls the managed Clone override and caches the clone's wrapper, so later callbacks on
        /// its native pointer find it, before handing that pointer to native code.
        /// </summary>
        [MonoPInvokeCallback(typeof(KeyboardEventDelegate_1))]
        private static IntPtr Director1(IntPtr cPtr) {
          KeyboardEvent obj = (KeyboardEvent) Event.FindCachedObject(cPtr);
            KeyboardEvent retval = (KeyboardEvent)(obj.Clone());
          IntPtr ptr = Event.getCPtr(retval, true).Handle;
          Event.StoreCachedObject(retval); 
          return ptr;

        }

        private static System.Type[] methodTypes2 = new System.Type [] {typeof(InputEvent)} ;

        public delegate bool KeyboardEventDelegate_2(IntPtr cPtr, IntPtr in_that);
        /// <summary>
        /// in_that is wrapped without ownership (false), so the temporary wrapper never deletes the
        /// native object native code still holds.
        /// </summary>
        [MonoPInvokeCallback(typeof(KeyboardEventDelegate_2))]
        private static bool Director2(IntPtr cPtr, IntPtr in_that) {
          KeyboardEvent obj = (KeyboardEvent) Event.FindCachedObject(cPtr);
          bool retval = obj.Equals(new InputEvent(in_that, false));
          return retval;

        }

        private static System.Type[] methodTypes3 = new System.Type [] {typeof(KeyboardEvent)} ;

        public delegate bool KeyboardEventDelegate_3(IntPtr cPtr, IntPtr in_that);
        /// <summary>
        /// The internal constructor gives a temporary wrapper that neither owns in_that nor
        /// connects directors.
        /// </summary>
        [MonoPInvokeCallback(typeof(KeyboardEventDelegate_3))]
        private static bool Director3(IntPtr cPtr, IntPtr in_that) {
          KeyboardEvent obj = (KeyboardEvent) Event.FindCachedObject(cPtr);
          bool retval = obj.Equals(new KeyboardEvent(in_that, false));
          return retval;

        }

        private static System.Type[] methodTypes4 = new System.Type [] {typeof(Event)} ;

        public delegate bool KeyboardEventDelegate_4(IntPtr cPtr, IntPtr in_that_event);
        /// <summary>
        /// The incoming event reaches the Drop override through Event.NewCachedObject with
        /// ownership false.
        /// </summary>
        [MonoPInvokeCallback(typeof(KeyboardEventDelegate_4))]
        private static bool Director4(IntPtr cPtr, IntPtr in_that_event) {
          KeyboardEvent obj = (KeyboardEvent) Event.FindCachedObject(cPtr);
          bool retval = obj.Drop(Event.NewCachedObject(in_that_event, false));
          return retval;

        }

        private static System.Type[] methodTypes5 = new System.Type [0] ;

        public delegate IntPtr KeyboardEventDelegate_5(IntPtr cPtr);
        /// <summary>
        /// The pointer returned by the Freshen override goes back to native code unchanged.
        /// </summary>
        [MonoPInvokeCallback(typeof(KeyboardEventDelegate_5))]
        private static IntPtr Director5(IntPtr cPtr) {
          KeyboardEvent obj = (KeyboardEvent) Event.FindCachedObject(cPtr);
          IntPtr retval = obj.Freshen();
          return retval;

        }

        protected internal override IntPtr GetNonDirectorClassID() {
          return HPS_pinvoke.HPS_KeyboardEvent_nondirector_classid();
        }


    }

}
