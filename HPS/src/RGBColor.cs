/*
 * Holds a color as three float channels. It converts from 8-bit colors by multiplying each byte by
 * 0.003921569f, and from RGBAColor by dropping alpha. Negative channels mark it invalid, as with
 * RGBAColor. Equality is tolerant per channel through Float.Equals, and the arithmetic operators
 * act on each channel without clamping. The HLS, HSV and HIC conversions, in both directions, hand
 * the three values to native routines in HPS_pinvoke and return what those routines write back.
 */
namespace HPS
{
    /// <summary>
    /// Every constructor sets all three channels, and a default-constructed value is (0, 0, 0),
    /// which reads as black and valid.
    /// </summary>
    public struct RGBColor
    {
        public RGBColor(RGBColor color) : this(color.red, color.green, color.blue) { }
        /// <summary>
        /// One value goes to all three channels, so IsGray holds for the result.
        /// </summary>
        public RGBColor(float gray) { red = gray; green = gray; blue = gray; }
        public RGBColor(float r, float g, float b) { red = r; green = g; blue = b; }
        /// <summary>
        /// Each byte is scaled by 0.003921569f, so 255 gives about 1.0; the alpha byte of the
        /// 32-bit source is dropped.
        /// </summary>
        public RGBColor(RGBAS32Color c32) {
			red = (float)c32.r * 0.003921569f;
			green = (float)c32.g * 0.003921569f;
			blue = (float)c32.b * 0.003921569f;
		}
        public RGBColor(RGBA32Color c32) {
			red = (float)c32.r * 0.003921569f;
			green = (float)c32.g * 0.003921569f;
			blue = (float)c32.b * 0.003921569f;
		}
        /// <summary>
        /// Alpha is dropped, including a negative alpha, so an RGBAColor whose only negative value
        /// is alpha becomes a valid RGBColor.
        /// </summary>
        public RGBColor(RGBAColor c) {
			red = c.red;
			green   = c.green;
			blue  = c.blue;
	     }
        public RGBColor(RGB24Color c24) {
			red = (float)c24.r * 0.003921569f;
			green = (float)c24.g * 0.003921569f;
			blue = (float)c24.b * 0.003921569f;
		}

		/// Return true if red == green == blue.
		public bool IsGray() { return red == green && green == blue; }
		/// Return a float intensity from 0.0f to 1.0f.
		public float Gray() { return 0.3125f * red + 0.5f * green + 0.1875f * blue; }
		/// Return true if red, green and blue are not negative.
		public bool IsValid() { return red >= 0 && green >= 0 && blue >= 0; }

		/// <summary>
		/// Only a boxed RGBColor can match; the cast call resolves to the overload below with its
		/// default tolerance of 32.
		/// </summary>
		public override bool Equals(System.Object obj) {
            if (obj == null || obj.GetType() != typeof(RGBColor)) return false; else return Equals((RGBColor)obj);
		}
		/// <summary>
		/// in_tolerance goes unchanged to Float.Equals for red, green and blue, and all three must
		/// pass.
		/// </summary>
		public bool Equals (RGBColor c, int in_tolerance = 32) {
			if (c == null) return false; else return
				Float.Equals(red  , c.red  , in_tolerance) &&
				Float.Equals(green, c.green, in_tolerance) &&
				Float.Equals(blue , c.blue , in_tolerance) ;
        }
        /// <summary>
        /// This is the truncated sum of the three channels: (0.2, 0.3, 0.9) sums to 1.4 and hashes
        /// to 1.
        /// </summary>
        public override int GetHashCode() {
            unchecked {
                return (int)((red + green + blue) % int.MaxValue);
            }
        }
        /// <summary>
        /// Both operators use the default tolerance of 32.
        /// </summary>
        public static bool operator ==(RGBColor a, RGBColor b) { return a.Equals(b); }
        public static bool operator !=(RGBColor a, RGBColor b) { return !a.Equals(b); }
	
		/// <summary>Component-wise multiplication operator.</summary>
		public static RGBColor operator *(RGBColor a, RGBColor b) { return new RGBColor(a.red * b.red, a.green * b.green, a.blue * b.blue); }
		/// <summary>Component-wise addition operator.</summary>
		public static RGBColor operator +(RGBColor a, RGBColor b) { return new RGBColor(a.red + b.red, a.green + b.green, a.blue + b.blue); }
		/// <summary>Component-wise subtraction operator.</summary>
		public static RGBColor operator -(RGBColor a, RGBColor b) { return new RGBColor(a.red - b.red, a.green - b.green, a.blue - b.blue); }
		/// <summary>Multiplication operator. s is a scalar value.</summary>
		public static RGBColor operator *(RGBColor c, float s) { return new RGBColor(c.red * s, c.green * s, c.blue * s); }
		/// <summary>Division operator. s is a scalar value.</summary>
		public static RGBColor operator /(RGBColor c, float s) { return c * (1.0f / s); }
		/// <summary>Addition operator. s is a scalar value.</summary>
		public static RGBColor operator +(RGBColor c, float s) { return new RGBColor(c.red + s, c.green + s, c.blue + s); }
		/// <summary>Subtraction operator. s is a scalar value.</summary>
		public static RGBColor operator -(RGBColor c, float s) { return new RGBColor(c.red - s, c.green - s, c.blue - s); }
		/// <returns>RGBColor{0.0f,0.0f,0.0f}</returns>
		public static RGBColor Black() { return new RGBColor(0.0F, 0.0F, 0.0F); }
		/// <returns>RGBColor{1.0f,1.0f,1.0f}</returns>
		public static RGBColor White() { return new RGBColor(1.0F, 1.0F, 1.0F); }
		/// <returns>RGBColor{-1.0f,-1.0f,-1.0f}</returns>
		public static RGBColor Invalid() { return new RGBColor(-1.0F, -1.0F, -1.0F); }

		/// <summary>
		/// Find and return hue in [0.0f, 1.0f), lightness in [0.0f, 1.0f], saturation in [0.0f, 1.0f].
		/// </summary>
		/// <param name="out_hue">hue in [0.0f, 1.0f).</param>
		/// <param name="out_lightness">lightness in [0.0f, 1.0f].</param>
		/// <param name="out_saturation">saturation in [0.0f, 1.0f].</param>
		public void ShowHLS(out float out_hue, out float out_lightness, out float out_saturation) {
			// The channels are passed by value, so this color is not changed; the native routine
			// writes the three results straight into the caller's variables.
			HPS_pinvoke.HPS_RGBColor_ShowHLS(red, green, blue, out out_hue, out out_lightness, out out_saturation);
    	}
		/// <summary>
		/// Find and return hue in [0.0f, 1.0f), saturation in [0.0f, 1.0f], value in [0.0f, 1.0f].
		/// </summary>
		/// <param name="out_hue">hue in [0.0f, 1.0f).</param>
		/// <param name="out_saturation">saturation in [0.0f, 1.0f].</param>
		/// <param name="out_value">value in [0.0f, 1.0f].</param>
		public void ShowHSV(out float out_hue, out float out_saturation, out float out_value) {
			// The outputs come back in hue, saturation, value order, unlike ShowHLS, which returns
			// hue, lightness, saturation.
			HPS_pinvoke.HPS_RGBColor_ShowHSV(red, green, blue, out out_hue, out out_saturation, out out_value);
    	}
		/// <summary>
		/// Find and return hue in [0.0f, 1.0f), intensity in [0.0f, 1.0f], chromaticity in [0.0f, 1.0f].
		/// </summary>
		/// <param name="out_hue">hue in [0.0f, 1.0f).</param>
		/// <param name="out_intensity">intensity in [0.0f, 1.0f].</param>
		/// <param name="out_chromaticity">chromaticity in [0.0f, 1.0f].</param>
		public void ShowHIC(out float out_hue, out float out_intensity, out float out_chromaticity) {
			// The outputs are hue, intensity, chromaticity in that order, and nothing here clamps
			// them to the documented ranges.
			HPS_pinvoke.HPS_RGBColor_ShowHIC(red, green, blue, out out_hue, out out_intensity, out out_chromaticity);
    	}
		/// <summary>
		/// Creates a new RGBColor from hls values in the range of 0.0f -> 1.0f.
		/// </summary>
		/// <param name="in_hue">hue in [0.0f, 1.0f]</param>
		/// <param name="in_lightness">lightness in [0.0f, 1.0f]</param>
		/// <param name="in_saturation">saturation in [0.0f, 1.0f]</param>
        public static RGBColor HLS(float in_hue, float in_lightness, float in_saturation) {
			// The native results land in these locals and then build a new value. Inputs outside
			// 0.0-1.0 are passed through as given, with no check here.
			float red, green, blue;
			HPS_pinvoke.HPS_RGBColor_HLS(in_hue, in_lightness, in_saturation, out red, out green, out blue);
			return new RGBColor(red, green, blue);
		}
		/// <summary>
		/// Creates a new RGBColor from hsv values in the range of 0.0f -> 1.0f.
		/// </summary>
		/// <param name="in_hue">hue in [0.0f, 1.0f]</param>
		/// <param name="in_saturation">saturation in [0.0f, 1.0f]</param>
		/// <param name="in_value">value in [0.0f, 1.0f]</param>
		public static RGBColor HSV(float in_hue, float in_saturation, float in_value) {
			// The arguments are in hue, saturation, value order, the same order in which ShowHSV
			// writes its outputs.
			float red, green, blue;
			HPS_pinvoke.HPS_RGBColor_HSV(in_hue, in_saturation, in_value, out red, out green, out blue);
			return new RGBColor(red, green, blue);
		}
		/// <summary>
		/// Creates a new RGBColor from hic values in the range of 0.0f -> 1.0f.
		/// </summary>
		/// <param name="in_hue">hue in [0.0f, 1.0f]</param>
		/// <param name="in_intensity">intensity in [0.0f, 1.0f]</param>
		/// <param name="in_chromaticity">chromaticity in [0.0f, 1.0f]</param>
		public static RGBColor HIC(float in_hue, float in_intensity, float in_chromaticity) {
			// The arguments are in hue, intensity, chromaticity order, the same as the outputs of
			// ShowHIC.
			float red, green, blue;
			HPS_pinvoke.HPS_RGBColor_HIC(in_hue, in_intensity, in_chromaticity, out red, out green, out blue);
			return new RGBColor(red, green, blue);
		}

		public float red;
		public float green;
		public float blue;
    }
} // namespace HPS
