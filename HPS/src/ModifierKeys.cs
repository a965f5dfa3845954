/*
 * Packs the held keyboard modifiers into one private int. Each physical key owns one bit of a
 * private enum, and combined Shift, Control, Alt and Meta masks cover both sides. Queries test
 * bits with a mask, setters turn bits on or off, and the static Key factories start from an empty
 * value and call one setter. Because the struct holds only that int, copies are independent, and
 * equality and hashing compare the raw bits. The + and - operators give set union and difference,
 * so combinations can be built without touching the bits directly.
 */
using System;

namespace HPS
{
    /// <summary>
    /// Specifies modifier keys relevant to certain events (i.e. on a mouse button event, was shift held down).  Also provided some key query operators.
	/// <para>Implementation Notes</para>
	/// <para>This is exposed as a bit-wise integer type that can be passed via value directly.  Specific values may evolve/change in future releases of the library.</para>
    /// </summary>
    public struct ModifierKeys
    {
		/// <summary>
		/// Each single key takes its own power of two, so any mix of keys fits in one int without
		/// collision. The four combined masks OR a left and a right bit; for example, KeyShift is
		/// 0x08 | 0x10 = 0x18.
		/// </summary>
		enum Modifiers {
			KeyNone = 0,

			KeyCapsLock = 0x00000001,
			KeyNumLock = 0x00000002,
			KeyScrollLock = 0x00000004,
			KeyRightShift = 0x00000008,
			KeyLeftShift = 0x00000010,
			KeyRightControl = 0x00000020,
			KeyLeftControl = 0x00000040,
			KeyLeftAlt = 0x00000080,
			KeyRightAlt = 0x00000100,
			KeyLeftMeta = 0x00000200,
			KeyRightMeta = 0x00000400,

			/// <summary>
			/// The combined masks make the plain queries ignore which side was pressed and make the
			/// plain setters change both sides at once.
			/// </summary>
			KeyShift = KeyRightShift | KeyLeftShift,
			KeyControl = KeyRightControl | KeyLeftControl,
			KeyAlt = KeyLeftAlt | KeyRightAlt,
			KeyMeta = KeyLeftMeta | KeyRightMeta
		}
		/// <summary>
		/// The default struct value has this at 0, which None reports as no keys held.
		/// </summary>
		private int modifiers;
		
		/// <summary>
		/// Copy constructor.
		/// </summary>
		public ModifierKeys(ModifierKeys other) {
			// Copies the bits only; the struct has no other state.
			modifiers = other.modifiers;
		}

		/// <summary>
		/// Equivalence operator with another ModifierKeys object.
		/// </summary>
		public static bool operator == (ModifierKeys b1, ModifierKeys b2) {
            // Equality is exact bit equality, so a value with only left shift is not equal to
            // KeyShift(), which has both shift bits.
            return b1.Equals(b2);
        }
        /// <summary>
		/// Inequivalence operator with another ModifierKeys object.
		/// </summary>
        public static bool operator != (ModifierKeys b1, ModifierKeys b2) {
            return !b1.Equals(b2);
        }
        /// <summary>
		/// Equivalence function with a generic object.
		/// </summary>
		public override bool Equals(object obj) {
            // The exact-type test rejects null and every other type, including a boxed int with
            // the same bits, before unboxing.
            if (obj == null || obj.GetType() != typeof(ModifierKeys))
                return false;
            return Equals((ModifierKeys)obj);
        }
		/// <summary>
		/// Equivalence function with another ModifierKeys object.
		/// </summary>
        public bool Equals(ModifierKeys in_that) {
            return (modifiers == in_that.modifiers);
        }
		/// <summary>
		/// Gets the hash code of this ModifierKeys object.
		/// </summary>
		public override int GetHashCode() {
            // Returning the bits directly keeps the hash consistent with Equals: equal values
            // always share a hash.
            return modifiers;
        }

		/// <summary>
		/// Returns whether no modifier keys were active in this ModifierKey.
		/// </summary>
		public bool None() {
			// True only when no bit at all is set, lock keys included, so a value with caps lock
			// on is not None.
			return (modifiers == (int)Modifiers.KeyNone );
		}
		// Test and filtering functions on the modifiers.

		/// <summary>
		/// Returns whether either shift key was active in this ModifierKey.
		/// </summary>
		public bool Shift() {
			// Any overlap with the two-bit mask counts, so left shift alone (0x10 & 0x18 = 0x10)
			// makes this true.
			return (0 != (modifiers & (int)Modifiers.KeyShift));
		}
		/// <summary>
		/// Returns whether either control key was active in this ModifierKey.
		/// </summary>
		public bool Control() {
			return (0 != (modifiers & (int)Modifiers.KeyControl));
		}
		/// <summary>
		/// Returns whether either alt key was active in this ModifierKey.
		/// </summary>
		public bool Alt() {
			return (0 != (modifiers & (int)Modifiers.KeyAlt));
		}
		/// <summary>
		/// Returns whether either meta key was active in this ModifierKey.
		/// </summary>
		public bool Meta() {
			return (0 != (modifiers & (int)Modifiers.KeyMeta));
		}
		/// <summary>
		/// Returns whether the caps lock key was active in this ModifierKey.
		/// </summary>
		public bool CapsLock() {
			// Lock keys have single bits, so these tests check one flag each.
			return (0 != (modifiers & (int)Modifiers.KeyCapsLock));
		}
		/// <summary>
		/// Returns whether the num lock key was active in this ModifierKey.
		/// </summary>
		public bool NumLock() {
			return (0 != (modifiers & (int)Modifiers.KeyNumLock));
		}
		/// <summary>
		/// Returns whether the scroll lock key was active in this ModifierKey.
		/// </summary>
		public bool ScrollLock() {
			return (0 != (modifiers & (int)Modifiers.KeyScrollLock));
		}
		/// <summary>
		/// Returns whether the left shift key was active in this ModifierKey.
		/// </summary>
		public bool LeftShift() {
			// Side-specific tests use a single bit, so after Shift(true) both LeftShift() and
			// RightShift() return true.
			return (0 != (modifiers & (int)Modifiers.KeyLeftShift));
		}
		/// <summary>
		/// Returns whether the right shift key was active in this ModifierKey.
		/// </summary>
		public bool RightShift() {
			return (0 != (modifiers & (int)Modifiers.KeyRightShift));
		}
		/// <summary>
		/// Returns whether the left control key was active in this ModifierKey.
		/// </summary>
		public bool LeftControl() {
			return (0 != (modifiers & (int)Modifiers.KeyLeftControl));
		}
		/// <summary>
		/// Returns whether the right control key was active in this ModifierKey.
		/// </summary>
		public bool RightControl() {
			return (0 != (modifiers & (int)Modifiers.KeyRightControl));
		}
		/// <summary>
		/// Returns whether the left alt key was active in this ModifierKey.
		/// </summary>
		public bool LeftAlt() {
			return (0 != (modifiers & (int)Modifiers.KeyLeftAlt));
		}
		/// <summary>
		/// Returns whether the right alt key was active in this ModifierKey.
		/// </summary>
		public bool RightAlt() {
			return (0 != (modifiers & (int)Modifiers.KeyRightAlt));
		}
		/// <summary>
		/// Returns whether the left meta key was active in this ModifierKey.
		/// </summary>
		public bool LeftMeta() {
			return (0 != (modifiers & (int)Modifiers.KeyLeftMeta));
		}
		/// <summary>
		/// Returns whether the right meta key was active in this ModifierKey.
		/// </summary>
		public bool RightMeta() {
			return (0 != (modifiers & (int)Modifiers.KeyRightMeta));
		}

		/// <summary>
		/// Sets whether either shift key is active in this ModifierKey.
		/// </summary>
		public void Shift( bool in_state ) {
			// Setters change this struct in place, so calling one on a copy, such as a value
			// returned from a method, leaves the original as it was. Setting ORs in both side
			// bits; clearing ANDs with the mask's complement, so Shift(false) removes left and
			// right shift even if only one was set. Bits of other keys are untouched.
			if( in_state )
				modifiers |= (int)Modifiers.KeyShift;
			else
				modifiers &= ~(int)Modifiers.KeyShift;
		}
		/// <summary>
		/// Sets whether either control key is active in this ModifierKey.
		/// </summary>
		public void Control( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyControl;
			else
				modifiers &= ~(int)Modifiers.KeyControl;
		}
		/// <summary>
		/// Sets whether either alt key is active in this ModifierKey.
		/// </summary>
		public void Alt( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyAlt;
			else
				modifiers &= ~(int)Modifiers.KeyAlt;
		}
		/// <summary>
		/// Sets whether either meta key is active in this ModifierKey.
		/// </summary>
		public void Meta( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyMeta;
			else
				modifiers &= ~(int)Modifiers.KeyMeta;
		}
		/// <summary>
		/// Sets whether the caps lock key is active in this ModifierKey.
		/// </summary>
		public void CapsLock( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyCapsLock;
			else
				modifiers &= ~(int)Modifiers.KeyCapsLock;
		}
		/// <summary>
		/// Sets whether the num lock key is active in this ModifierKey.
		/// </summary>
		public void NumLock( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyNumLock;
			else
				modifiers &= ~(int)Modifiers.KeyNumLock;
		}
		/// <summary>
		/// Sets whether the scroll lock key is active in this ModifierKey.
		/// </summary>
		public void ScrollLock( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyScrollLock;
			else
				modifiers &= ~(int)Modifiers.KeyScrollLock;
		}
		/// <summary>
		/// Sets whether the left shift key is active in this ModifierKey.
		/// </summary>
		public void LeftShift( bool in_state ) {
			// Side-specific setters change one bit, so after Shift(true) then LeftShift(false)
			// only right shift remains and Shift() still returns true.
			if( in_state )
				modifiers |= (int)Modifiers.KeyLeftShift;
			else
				modifiers &= ~(int)Modifiers.KeyLeftShift;
		}
		/// <summary>
		/// Sets whether the right shift key is active in this ModifierKey.
		/// </summary>
		public void RightShift( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyRightShift;
			else
				modifiers &= ~(int)Modifiers.KeyRightShift;
		}
		/// <summary>
		/// Sets whether the left control key is active in this ModifierKey.
		/// </summary>
		public void LeftControl( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyLeftControl;
			else
				modifiers &= ~(int)Modifiers.KeyLeftControl;
		}
		/// <summary>
		/// Sets whether the right control key is active in this ModifierKey.
		/// </summary>
		public void RightControl( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyRightControl;
			else
				modifiers &= ~(int)Modifiers.KeyRightControl;
		}
		/// <summary>
		/// Sets whether the left alt key is active in this ModifierKey.
		/// </summary>
		public void LeftAlt( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyLeftAlt;
			else
				modifiers &= ~(int)Modifiers.KeyLeftAlt;
		}
		/// <summary>
		/// Sets whether the right alt key is active in this ModifierKey.
		/// </summary>
		public void RightAlt( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyRightAlt;
			else
				modifiers &= ~(int)Modifiers.KeyRightAlt;
		}
		/// <summary>
		/// Sets whether the left meta key is active in this ModifierKey.
		/// </summary>
		public void LeftMeta( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyLeftMeta;
			else
				modifiers &= ~(int)Modifiers.KeyLeftMeta;
		}
		/// <summary>
		/// Sets whether the right meta key is active in this ModifierKey.
		/// </summary>
		public void RightMeta( bool in_state ) {
			if( in_state )
				modifiers |= (int)Modifiers.KeyRightMeta;
			else
				modifiers &= ~(int)Modifiers.KeyRightMeta;
		}

		/// <summary>
		/// Merges ModifierKeys b1 and b2 into a new ModifierKey.
		/// </summary>
		public static ModifierKeys operator + (ModifierKeys b1, ModifierKeys b2) {
            ModifierKeys s = new ModifierKeys();
            // Union of the two bit sets: left shift (0x10) plus right control (0x20) gives 0x30.
            s.modifiers = b1.modifiers | b2.modifiers;
            return s;
        }
		/// <summary>
		/// Returns a ModifierKey with the contents of ModifierKeys b1 enabled that were not enabled in ModifierKey b2.
		/// </summary>
		public static ModifierKeys operator - (ModifierKeys b1, ModifierKeys b2) {
            ModifierKeys s = new ModifierKeys();
            // Keeps the bits of b1 that are not set in b2: KeyShift() minus KeyLeftShift() is 0x18
            // & ~0x10 = 0x08, leaving right shift only. Bits present only in b2 never appear in
            // the result.
            s.modifiers = b1.modifiers & ~b2.modifiers;
            return s;
        }

		/// <summary>
		/// Creates a new ModifierKeys object with both shift keys down.
		/// </summary>
		public static ModifierKeys KeyShift() {
            // Each factory starts from the all-zero default and sets one key, so results can be
            // combined with +, for example KeyShift() + KeyControl().
            ModifierKeys k = new ModifierKeys();
			k.Shift( true );
			return k;
        }
		/// <summary>
		/// Creates a new ModifierKeys object with both control keys down.
		/// </summary>
		public static ModifierKeys KeyControl() {
            ModifierKeys k = new ModifierKeys();
			k.Control( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with both alt keys down.
		/// </summary>
		public static ModifierKeys KeyAlt() {
            ModifierKeys k = new ModifierKeys();
			k.Alt( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with both meta keys down.
		/// </summary>
		public static ModifierKeys KeyMeta() {
            ModifierKeys k = new ModifierKeys();
			k.Meta( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the caps lock key set.
		/// </summary>
		public static ModifierKeys KeyCapsLock() {
            ModifierKeys k = new ModifierKeys();
			k.CapsLock( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the num lock key set.
		/// </summary>
		public static ModifierKeys KeyNumLock() {
            ModifierKeys k = new ModifierKeys();
			k.NumLock( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the scroll lock key set.
		/// </summary>
		public static ModifierKeys KeyScrollLock() {
            ModifierKeys k = new ModifierKeys();
			k.ScrollLock( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the left shift key down.
		/// </summary>
		public static ModifierKeys KeyLeftShift() {
            // Side-specific factories set a single bit, so KeyLeftShift() == KeyShift() is false
            // while KeyShift().LeftShift() is true.
            ModifierKeys k = new ModifierKeys();
			k.LeftShift( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the right shift key down.
		/// </summary>
		public static ModifierKeys KeyRightShift() {
            ModifierKeys k = new ModifierKeys();
			k.RightShift( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the left control key down.
		/// </summary>
		public static ModifierKeys KeyLeftControl() {
            ModifierKeys k = new ModifierKeys();
			k.LeftControl( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the right control key down.
		/// </summary>
		public static ModifierKeys KeyRightControl() {
            ModifierKeys k = new ModifierKeys();
			k.RightControl( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the left alt key down.
		/// </summary>
		public static ModifierKeys KeyLeftAlt() {
            ModifierKeys k = new ModifierKeys();
			k.LeftAlt( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the right alt key down.
		/// </summary>
		public static ModifierKeys KeyRightAlt() {
            ModifierKeys k = new ModifierKeys();
			k.RightAlt( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the left meta key down.
		/// </summary>
		public static ModifierKeys KeyLeftMeta() {
            ModifierKeys k = new ModifierKeys();
			k.LeftMeta( true );
			return k;
		}
		/// <summary>
		/// Creates a new ModifierKeys object with the right meta key down.
		/// </summary>
		public static ModifierKeys KeyRightMeta() {
            ModifierKeys k = new ModifierKeys();
			k.RightMeta( true );
			return k;
		}
	}
}
