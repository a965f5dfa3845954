/*
 * Holds a color as four bytes and converts from float colors by multiplying each channel by
 * 255.99f, with the byte cast truncating the result: 1.0 gives 255 and 0.5 gives 127. Alpha comes
 * from a float, from a byte given directly, or from a float alpha scaled by a mix value. Equality
 * is exact per byte, and IsValid rejects only the all-zero value that Invalid() returns.
 */
namespace HPS
{
	/// <summary>
	/// Utility object for handling colors with 8-bit integer channels in the range 0-255.
	/// </summary>
	public struct RGBAS32Color
	{
		public RGBAS32Color(byte rr, byte gg, byte bb, byte aa) { r = rr; g = gg; b = bb; a = aa; }
		public RGBAS32Color(byte rr, byte gg, byte bb) : this(rr, gg, bb, 255) {}
		public RGBAS32Color(RGBColor c, float alpha) {
			// Multiplying by 255.99f rather than 255 lets 1.0 reach 255 after truncation: 0.999
			// gives 255, while 0.996 gives 254.
			r = (byte)(c.red   * 255.99f);
			g = (byte)(c.green * 255.99f);
			b = (byte)(c.blue  * 255.99f);
			a = (byte)(alpha * 255.99f);
		}
		public RGBAS32Color(RGBColor c) : this(c, 1.0f) {}
		public RGBAS32Color(RGBColor c, byte aa) {
			r = (byte)(c.red   * 255.99f);
			g = (byte)(c.green * 255.99f);
			b = (byte)(c.blue  * 255.99f);
			a = aa;
		}
		public RGBAS32Color(RGBAColor c, byte mix) {
			r = (byte)(c.red   * 255.99f);
			g = (byte)(c.green * 255.99f);
			b = (byte)(c.blue  * 255.99f);
			// Alpha is scaled by mix + 0.99 instead of 255.99, so an alpha of 1.0 gives 255 with
			// mix 255 and 127 with mix 127. The color channels still use 255.99.
			a = (byte)(c.alpha * (mix + 0.99f));
		}
		public RGBAS32Color(RGBAS32Color c) : this(c.r, c.g, c.b, c.a) {}
		/// <summary>
		/// Delegates to the mix constructor, using DirectRGBColor.Opaque_Alpha() as the mix.
		/// </summary>
		public RGBAS32Color(RGBAColor c) : this(c, DirectRGBColor.Opaque_Alpha()) {}
		
		/// Returns RGBAS32Color{0, 0, 0, 255}.
		public static RGBAS32Color Black() { return new RGBAS32Color(0, 0, 0, 255); }
		/// Returns RGBAS32Color{255, 255, 255, 255}.
		public static RGBAS32Color White() { return new RGBAS32Color(255, 255, 255, 255); }
		/// Returns RGBAS32Color{0, 0, 0, 0}.
		public static RGBAS32Color Invalid() { return new RGBAS32Color(0, 0, 0, 0); }
		/// Returns 255
		public static byte Opaque_Alpha() { return 255; }

		/// <summary>
		/// The fields are declared blue, green, red, alpha. A struct with no layout attribute is
		/// laid out sequentially, so this is also their order in memory.
		/// </summary>
		public byte b;
		public byte g;
		public byte r;
		public byte a;

		public override bool Equals(object obj) {
			if (obj == null || obj.GetType() != typeof(RGBAS32Color))
				return false;
			else
				return Equals((RGBAS32Color)obj);
		}

		/// <summary>
		/// All four bytes are compared exactly, with no tolerance, unlike the float color types.
		/// </summary>
		public bool Equals(RGBAS32Color c) {
			if (c == null)
				return false;
			else
				return r == c.r && g == c.g && b == c.b && a == c.a;
		}

		public override int GetHashCode() {
			unchecked {
				// The byte sum is at most 1020, so the modulo never changes it.
				return (r + g + b + a) % int.MaxValue;
			}
		}

		public static bool operator ==(RGBAS32Color a, RGBAS32Color b) {
			return a.Equals(b);
		}

		public static bool operator !=(RGBAS32Color a, RGBAS32Color b) {
			return !a.Equals(b);
		}

		/// Returns true is red is equal to green and green is equal to blue.
		private bool IsGray() { return r == g && g == b; }
		/// Returns an intensity value from 0 to 255.
		private byte Gray() { return (byte)(0.3125f * r + 0.5f * g + 0.1875f * b); }
		/// Returns true if any of red, green, blue and alpha is not 0.
		private bool IsValid() { return (r | g | b | a) != 0; }
	}
} // namespace HPS
