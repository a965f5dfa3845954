/*
 * Holds a color as four public float channels, converting from 8-bit colors by multiplying each
 * byte by 0.003921569f. That maps 0..255 onto about 0.0..1.0, so 255 gives about 1.0. Negative
 * channels mark a color as invalid: IsValid and Invalid() use that rule, and building from an
 * RGBColor carries it into alpha. Equality compares each channel with Float.Equals and a
 * tolerance, and Equals(object), == and != all end in the tolerant overload with its default of
 * 32.
 */
namespace HPS
{
	/// <summary>
	/// Utility object for handling colors with floating point channels in the range 0.0-1.0.
	/// </summary>
	public struct RGBAColor
	{
		public RGBAColor(RGBAColor color) : this(color.red, color.green, color.blue, color.alpha) {}
		/// <summary>
		/// All three color channels get gray and alpha is taken as given; the one-argument form
		/// below fixes alpha at 1.0.
		/// </summary>
		public RGBAColor(float gray, float a) {
			red = gray;
			green = gray;
			blue = gray;
			alpha = a;
		}
		public RGBAColor(float gray) : this(gray, 1.0f) {}
		public RGBAColor(float r, float g, float b, float a) {
			red = r;
			green  = g;
			blue = b;
			alpha = a;
	    }
		public RGBAColor(float r, float g, float b) : this(r, g, b, 1.0f) {}
		public RGBAColor(RGBColor c, float a) {
			red = c.red;
			green = c.green;
			blue = c.blue;
			alpha = a;
			// When any color channel is negative and alpha is positive, alpha is negated, so a =
			// 0.5 becomes -0.5 and alpha also reads as invalid. An alpha of 0 or one already
			// negative is left as is.
			if ((red < 0 || green < 0 || blue < 0) && alpha > 0)
				alpha = -alpha;
		}
		public RGBAColor(RGBColor c) : this(c, 1.0f) {}
		public RGBAColor(RGBAS32Color c32) {
			// Each byte is scaled by 0.003921569f: 255 gives about 1.0 and 128 about 0.502. The
			// RGBA32Color constructor below does the same.
			red = (float)c32.r * 0.003921569f;
			green = (float)c32.g * 0.003921569f;
			blue = (float)c32.b * 0.003921569f;
			alpha = (float)c32.a * 0.003921569f;
	    }
		public RGBAColor(RGBA32Color c32) {
			red = (float)c32.r * 0.003921569f;
			green = (float)c32.g * 0.003921569f;
			blue = (float)c32.b * 0.003921569f;
			alpha = (float)c32.a * 0.003921569f;
		}
		/// Returns true if red == green == blue.
		public bool IsGray() { return red == green && green == blue; }
		/// Returns an intensity value from 0.0 to 1.0.
		public float Gray() { return 0.3125f * red + 0.5f * green + 0.1875f * blue; }
		/// Returns true if red, green, blue and alpha are all not negative.
		public bool IsValid() { return red >= 0 && green >= 0 && blue >= 0 && alpha >= 0; }

        /// <summary>
        /// Only a boxed RGBAColor can match; the cast call resolves to the overload below with its
        /// default tolerance of 32.
        /// </summary>
        public override bool Equals(System.Object obj) {
            if (obj == null || obj.GetType() != typeof(RGBAColor)) return false; else return Equals((RGBAColor)obj);
		}

		/// <summary>
		/// in_tolerance goes unchanged to Float.Equals for each of the four channels, and all four
		/// must pass.
		/// </summary>
		public bool Equals(RGBAColor c, int in_tolerance = 32) {
			if (c == null) return false; else return
					Float.Equals(red,   c.red  , in_tolerance) &&
					Float.Equals(green, c.green, in_tolerance) &&
					Float.Equals(blue,  c.blue , in_tolerance) &&
					Float.Equals(alpha, c.alpha, in_tolerance) ;
        }

        /// <summary>
        /// Sums red, green and blue, leaving alpha out, and truncates to int, so (0.5, 0.5, 0.5)
        /// hashes to 1.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                return (int)((red + green + blue) % int.MaxValue);
            }
        }

        /// <summary>
        /// Both operators call the tolerant Equals with its default tolerance of 32.
        /// </summary>
        public static bool operator ==(RGBAColor a, RGBAColor b) {
            return a.Equals(b);
        }
        public static bool operator !=(RGBAColor a, RGBAColor b) {
            return !a.Equals(b);
        }

		/// Returns RGBAColor{0.0f, 0.0f, 0.0f, 1.0f}.
		public static RGBAColor Black() { return new RGBAColor(0.0F, 0.0F, 0.0F, 1.0F); }
		/// Returns RGBAColor{1.0f, 1.0f, 1.0f, 1.0f}.
		public static RGBAColor White() { return new RGBAColor(1.0F, 1.0F, 1.0F, 1.0F); }
		/// Returns RGBAColor{-1.0f, -1.0f, -1.0f, -1.0f}.
		public static RGBAColor Invalid() { return new RGBAColor(-1.0F, -1.0F, -1.0F, -1.0F); }

		/// <summary>
		/// Nothing clamps these fields, so values outside 0.0-1.0, including negative invalid
		/// markers, are stored as given.
		/// </summary>
		public float red;
		public float green;
		public float blue;
		public float alpha;
	}
} // namespace HPS
