/*
 * Wraps a native keyboard state: the active keyboard event, the key path it travelled, the
 * keyboard codes and the modifier keys. Set stores path, event, codes and optionally modifiers in
 * one native call, and the Get methods read them back, wrapping returned native objects and
 * buffers with ownership. Native failures are left pending and rethrown after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace HPS
{

    public class KeyboardState : Object {
        internal KeyboardState(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}

        protected internal override void deleteCptr() {
            HPS_pinvoke.HPS_KeyboardState_delete(cptr);
        }

        ~KeyboardState() { Dispose(); }

        /// <summary>
        /// Same ownership rules as KeyboardEvent.Dispose: only an owned native object is deleted,
        /// once, and the handle is then zeroed.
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

        public KeyboardState() : this(IntPtr.Zero, false)
        {
            IntPtr retval = HPS_pinvoke.HPS_KeyboardState_KeyboardState_0();
            rebind(retval, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        /// <summary>
        /// A null in_that returns early with no native object created; otherwise the new wrapper
        /// owns a native object built from in_that.
        /// </summary>
        public KeyboardState(KeyboardState in_that) : this(IntPtr.Zero, false)
        {

            if (in_that == null)
              return;
            IntPtr retval = HPS_pinvoke.HPS_KeyboardState_KeyboardState_1(Object.getCPtr(in_that, false));
            rebind(retval, true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        public override Type ObjectType() {
            Type rvalue = HPS_pinvoke.HPS_KeyboardState_ObjectType(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return rvalue;
        }

        /// <summary>
        /// Works on this wrapper's existing native object; no new wrapper or native object is made.
        /// </summary>
        public void Assign(KeyboardState in_that) {
            HPS_pinvoke.HPS_KeyboardState_Assign(cptr, Object.getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

        /// <summary>
        /// Only another KeyboardState can be equal, and the check itself is made natively by
        /// Equals(KeyboardState).
        /// </summary>
        public override bool Equals(object obj) {
            if (obj == null)
                return false;
            KeyboardState val = obj as KeyboardState;
            if ((System.Object)val == null)
                return false;
            return this.Equals(val);
        }

        public static bool operator == (KeyboardState a, KeyboardState b) {
            if ((object)a == (object)b) return true;
            if ((object)a == null || (object)b == null) return false;
            return a.Equals(b);
        }

        public static bool operator != (KeyboardState a, KeyboardState b) {
            return !(a == b);
        }

        /// <summary>
        /// The hash starts from the hash of ObjectType() and is scrambled by shifts, XORs and a
        /// multiply. Example for a start of 0: the first step gives 61, adding 61 &lt;&lt; 3 gives
        /// 549, XOR with 549 &gt;&gt; 4 (34) gives 519, and the multiply then overflows and wraps
        /// unless checked arithmetic is enabled.
        /// </summary>
        public override int GetHashCode() {
            int hash = this.ObjectType().GetHashCode();
            hash = (hash ^ 61) ^ (hash >> 16);
            hash += (hash << 3);
            hash ^= (hash >> 4);
            hash *= 668265261;
            hash ^= (hash >> 15);
            return hash;
        }

        public bool Equals(KeyboardState in_that) {
            bool rvalue = HPS_pinvoke.HPS_KeyboardState_Equals(cptr, Object.getCPtr(in_that, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            return rvalue;
        }

        /// <summary>
        /// Converts in_path to native pointers and pins in_keyboard_codes so both stay valid
        /// through the single native call; both lengths go as int. The overload without
        /// in_modifiers uses a separate native entry.
        /// </summary>
        public unsafe void Set(Key [] in_path, KeyboardEvent in_event, KeyboardCode [] in_keyboard_codes, ModifierKeys in_modifiers) {
            IntPtr [] p_in_path;
            KeyArray.ToCptrArray(in_path, out p_in_path);
            fixed (KeyboardCode *p_in_keyboard_codes = in_keyboard_codes) 
            {
            HPS_pinvoke.HPS_KeyboardState_Set_0(cptr,
                p_in_path, (int)in_path.Length, Event.getCPtr(in_event, false),
                (IntPtr)p_in_keyboard_codes, (int)in_keyboard_codes.Length, ref in_modifiers);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

                }

        }

        public unsafe void Set(Key [] in_path, KeyboardEvent in_event, KeyboardCode [] in_keyboard_codes) {
            IntPtr [] p_in_path;
            KeyArray.ToCptrArray(in_path, out p_in_path);
            fixed (KeyboardCode *p_in_keyboard_codes = in_keyboard_codes) 
            {
            HPS_pinvoke.HPS_KeyboardState_Set_1(cptr,
                p_in_path, (int)in_path.Length, Event.getCPtr(in_event, false),
                (IntPtr)p_in_keyboard_codes, (int)in_keyboard_codes.Length);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

                }

        }

        /// <summary>
        /// Each call wraps the returned native event in a new KeyboardEvent that owns it, so each
        /// result is disposed separately; that wrapper has no directors connected.
        /// </summary>
        public KeyboardEvent GetActiveEvent() {
            KeyboardEvent rvalue = new KeyboardEvent(HPS_pinvoke.HPS_KeyboardState_GetActiveEvent(cptr), true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            return rvalue;
        }

        /// <summary>
        /// As with GetActiveEvent, the WindowKey wrapper owns the returned native pointer.
        /// </summary>
        public WindowKey GetEventSource() {
            WindowKey rvalue = new WindowKey(HPS_pinvoke.HPS_KeyboardState_GetEventSource(cptr), true);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }


            return rvalue;
        }

        /// <summary>
        /// The pending check runs before the owning KeyArray is made, ShowArray fills the managed
        /// array, and the KeyArray is disposed before returning.
        /// </summary>
        public Key [] GetEventPath() {
            IntPtr rArray;
            HPS_pinvoke.HPS_KeyboardState_GetEventPath(cptr, out rArray);
            if (HPS_pinvoke.HPSPendingException.Pending)  throw HPS_pinvoke.HPSPendingException.Get();
            Key [] rvalue;
            KeyArray obj = new KeyArray(rArray, true);
            obj.ShowArray(out rvalue);
            obj.Dispose();
            return rvalue;
        }

        /// <summary>
        /// The count comes back as a ulong, while SetKeyboardCodes passes its length as an int.
        /// </summary>
        public ulong GetKeyboardCodeCount() {
            ulong rvalue = HPS_pinvoke.HPS_KeyboardState_GetKeyboardCodeCount(cptr);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return rvalue;
        }

        public KeyboardCode [] GetKeyboardCodes() {
            IntPtr rArray;
            HPS_pinvoke.HPS_KeyboardState_GetKeyboardCodes(cptr, out rArray);
            if (HPS_pinvoke.HPSPendingException.Pending)  throw HPS_pinvoke.HPSPendingException.Get();
            KeyboardCode [] rvalue;
            KeyboardCodeArray obj = new KeyboardCodeArray(rArray, true);
            obj.ShowArray(out rvalue);
            obj.Dispose();
            return rvalue;
        }

        /// <summary>
        /// Returns the native state of a single keyboard code.
        /// </summary>
        public bool GetKeyState(KeyboardCode in_key_code) {
            bool rvalue = HPS_pinvoke.HPS_KeyboardState_GetKeyState(cptr, in_key_code);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return rvalue;
        }

        /// <summary>
        /// Native code fills the struct through the out parameter.
        /// </summary>
        public ModifierKeys GetModifierKeys() {
            ModifierKeys rvalue;
            HPS_pinvoke.HPS_KeyboardState_GetModifierKeys(cptr, out rvalue);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
            return rvalue;
        }

        public void SetActiveEvent(KeyboardEvent in_event) {
            HPS_pinvoke.HPS_KeyboardState_SetActiveEvent(cptr, Event.getCPtr(in_event, false));
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }

        /// <summary>
        /// in_path is converted to native key pointers with KeyArray.ToCptrArray before the call,
        /// and its length is passed as int.
        /// </summary>
        public void SetEventPath(Key [] in_path) {
            IntPtr [] p_in_path;
            KeyArray.ToCptrArray(in_path, out p_in_path);
            HPS_pinvoke.HPS_KeyboardState_SetEventPath(cptr,
                p_in_path, (int)in_path.Length);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

        }

        /// <summary>
        /// Pins the array for the call; here the length follows the pointer, the reverse of the
        /// order in KeyboardEvent.SetKeyboardCodes.
        /// </summary>
        public unsafe void SetKeyboardCodes(KeyboardCode [] in_keyboard_codes) {
            fixed (KeyboardCode *p_in_keyboard_codes = in_keyboard_codes) 
            {
            HPS_pinvoke.HPS_KeyboardState_SetKeyboardCodes(cptr,
                (IntPtr)p_in_keyboard_codes, (int)in_keyboard_codes.Length);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }

                }

        }

        public void SetModifierKeys(ModifierKeys in_modifiers) {
            HPS_pinvoke.HPS_KeyboardState_SetModifierKeys(cptr, ref in_modifiers);
            if (HPS_pinvoke.HPSPendingException.Pending) {
                throw HPS_pinvoke.HPSPendingException.Get();
            }
        }


    }

}
