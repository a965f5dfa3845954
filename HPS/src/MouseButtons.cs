/*
 * Holds the pressed mouse buttons as bits of one private int, one bit per button from a private
 * enum, with no combined masks. Queries mask one bit, setters OR it in or AND it out, and the
 * static Button factories start from the zero default and set one bit. Equality, hashing and the +
 * and - operators all work on the raw bits.
 */
using System;

namespace HPS
{
    /// <summary>
    /// Specifies mouse buttons used in event handling.  Also provided some button query and modification functions.
	/// <para>Implementation Notes</para>
	/// <para>This is exposed as a bit-wise integer type that can be passed via value directly.  Specific values may evolve/change in future releases of the library.</para>
    /// </summary>
    public struct MouseButtons
    {
		/// <summary>
		/// The five buttons take the five lowest bits, so any combination fits in the int without
		/// overlap.
		/// </summary>
		enum Buttons {
			ButtonNone = 0,

			ButtonLeft    = 0x00000001,
			ButtonRight   = 0x00000002,
			ButtonMiddle  = 0x00000004,
			ButtonX1      = 0x00000008,
			ButtonX2      = 0x00000010
		}
        
		/// <summary>
		/// Zero, the default value, means no button is pressed.
		/// </summary>
		private int buttons;

		/// <summary>
		/// Copy constructor.
		/// </summary>
		public MouseButtons(MouseButtons mb) {
			buttons = mb.buttons;
        }
        
		/// <summary>
		/// Equivalence operator with another MouseButtons object.
		/// </summary>
		public static bool operator == (MouseButtons b1, MouseButtons b2) {
            return b1.Equals(b2);
        }
        /// <summary>
		/// Inequivalence operator with another MouseButtons object.
		/// </summary>
        public static bool operator != (MouseButtons b1, MouseButtons b2) {
            return !b1.Equals(b2);
        }
		/// <summary>
		/// Equivalence function with a generic object.
		/// </summary>
		public override bool Equals(object obj) {
            if (obj == null || obj.GetType() != typeof(MouseButtons))
                return false;
            return Equals((MouseButtons)obj);
        }
		/// <summary>
		/// Equivalence function with another MouseButtons object.
		/// </summary>
        public bool Equals(MouseButtons p) {
            // Exact bit comparison, so left plus right is not equal to left alone.
            return (buttons == p.buttons);
        }
		/// <summary>
		/// Gets the hash code of this MouseButtons object.
		/// </summary>
		public override int GetHashCode() {
            return buttons;
        }

		/// <summary>
		/// Returns whether none of the mouse buttons are active in this MouseButtons.
		/// </summary>
		public bool None() {
			// True only when all five bits are clear.
			return (buttons == (int)Buttons.ButtonNone);
		}
		// Test and filtering functions on the buttons.
		/// <summary>
		/// Returns whether the left mouse button is active in this MouseButtons.
		/// </summary>
		public bool Left() {
			return (0 != (buttons & (int)Buttons.ButtonLeft));
		}
		/// <summary>
		/// Returns whether the right mouse button is active in this MouseButtons.
		/// </summary>
		public bool Right() {
			return (0 != (buttons & (int)Buttons.ButtonRight));
		}
		/// <summary>
		/// Returns whether the middle mouse button is active in this MouseButtons.
		/// </summary>
		public bool Middle() {
			return (0 != (buttons & (int)Buttons.ButtonMiddle));
		}
		/// <summary>
		/// Returns whether the x1 mouse button is active in this MouseButtons.
		/// </summary>
		public bool X1() {
			return (0 != (buttons & (int)Buttons.ButtonX1));
		}
		/// <summary>
		/// Returns whether the x2 mouse button is active in this MouseButtons.
		/// </summary>
		public bool X2() {
			return (0 != (buttons & (int)Buttons.ButtonX2));
		}

		/// <summary>
		/// Sets whether the left mouse button is active in this MouseButtons.
		/// </summary>
		public void Left( bool in_state ) {
			// Setters change this struct in place and touch only their own bit, leaving other
			// buttons as they were.
			if( in_state )
				buttons |= (int)Buttons.ButtonLeft;
			else
				buttons &= ~(int)Buttons.ButtonLeft;
		}
		/// <summary>
		/// Sets whether the right mouse button is active in this MouseButtons.
		/// </summary>
		public void Right( bool in_state ) {
			if( in_state )
				buttons |= (int)Buttons.ButtonRight;
			else
				buttons &= ~(int)Buttons.ButtonRight;
		}
		/// <summary>
		/// Sets whether the middle mouse button is active in this MouseButtons.
		/// </summary>
		public void Middle( bool in_state ) {
			if( in_state )
				buttons |= (int)Buttons.ButtonMiddle;
			else
				buttons &= ~(int)Buttons.ButtonMiddle;
		}
		/// <summary>
		/// Sets whether the x1 mouse button is active in this MouseButtons.
		/// </summary>
		public void X1( bool in_state ) {
			if( in_state )
				buttons |= (int)Buttons.ButtonX1;
			else
				buttons &= ~(int)Buttons.ButtonX1;
		}
		/// <summary>
		/// Sets whether the x2 mouse button is active in this MouseButtons.
		/// </summary>
		public void X2( bool in_state ) {
			if( in_state )
				buttons |= (int)Buttons.ButtonX2;
			else
				buttons &= ~(int)Buttons.ButtonX2;
		}

		/// <summary>
		/// Merges MouseButtons b1 and b2 into a new MouseButtons.
		/// </summary>
		public static MouseButtons operator + (MouseButtons b1, MouseButtons b2) {
			MouseButtons s = new MouseButtons();
			// Union: ButtonLeft() + ButtonRight() gives 0x01 | 0x02 = 0x03.
			s.buttons = b1.buttons | b2.buttons;
			return s;
        }
		/// <summary>
		/// Returns a MouseButtons with the contents of MouseButtons b1 enabled that were not enabled in MouseButtons b2.
		/// </summary>
		public static MouseButtons operator - (MouseButtons b1, MouseButtons b2) {
			MouseButtons s = new MouseButtons();
			// Difference: 0x03 minus ButtonLeft() is 0x03 & ~0x01 = 0x02, the right button only;
			// bits set only in b2 never appear.
			s.buttons = b1.buttons & ~b2.buttons;
			return s;
        }

		/// <summary>
		/// Creates a new MouseButtons object with the left mouse button active.
		/// </summary>
		public static MouseButtons ButtonLeft() {
			// Starting from the zero default guarantees exactly one bit is set in each factory
			// result.
			MouseButtons k = new MouseButtons();
			k.Left( true );
			return k;
        }
		/// <summary>
		/// Creates a new MouseButtons object with the right mouse button active.
		/// </summary>
		public static MouseButtons ButtonRight() {
			MouseButtons k = new MouseButtons();
			k.Right( true );
			return k;
		}
		/// <summary>
		/// Creates a new MouseButtons object with the middle mouse button active.
		/// </summary>
		public static MouseButtons ButtonMiddle() {
			MouseButtons k = new MouseButtons();
			k.Middle( true );
			return k;
		}
		/// <summary>
		/// Creates a new MouseButtons object with the x1 mouse button active.
		/// </summary>
		public static MouseButtons ButtonX1() {
			MouseButtons k = new MouseButtons();
			k.X1( true );
			return k;
		}
		/// <summary>
		/// Creates a new MouseButtons object with the x2 mouse button active.
		/// </summary>
		public static MouseButtons ButtonX2() {
			MouseButtons k = new MouseButtons();
			k.X2( true );
			return k;
		}
    }
}
