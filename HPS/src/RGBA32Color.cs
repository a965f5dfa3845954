/*
 * Stores a colour with alpha as four bytes. Float channels are converted by scaling by 255.99 and
 * truncating, and equality and hashing use all four bytes.
 */
using System;

namespace HPS
{
    public struct RGBA32Color
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public
                RGBA32Color(
                byte rr,
                byte gg,
                byte bb,
                byte aa)
        {
            r = rr;
            g = gg;
            b = bb;
            a = aa;
        }

        /// <summary>
        /// A colour given without alpha is fully opaque, with alpha 255.
        /// </summary>
        public RGBA32Color(
                        byte rr,
                        byte gg,
                        byte bb)
            : this(rr, gg, bb, (byte)(255)) { }

        public
                RGBA32Color(
                RGBColor c,
                Single alpha)
        {
            r = (byte)(c.red * 255.99f);
            g = (byte)(c.green * 255.99f);
            b = (byte)(c.blue * 255.99f);
            // Alpha uses the same scaling, so the alpha 1.0 passed by the single-argument RGBColor
            // constructor becomes 255.
            a = (byte)(alpha * 255.99f);
        }

        public
                RGBA32Color(
                RGBColor c)
            : this(c, 1.0F) { }

        public
                RGBA32Color(
                RGBColor c,
                byte aa)
        {
            r = (byte)(c.red * 255.99f);
            g = (byte)(c.green * 255.99f);
            b = (byte)(c.blue * 255.99f);
            a = aa;
        }

        public
                RGBA32Color(
                RGBAColor c,
                byte mix)
        {
            r = (byte)(c.red * 255.99f);
            g = (byte)(c.green * 255.99f);
            b = (byte)(c.blue * 255.99f);
            // Alpha is the float alpha times (mix + 0.99): alpha 1.0 with mix 255 gives 255.99,
            // truncated to 255, and alpha 0.5 with mix 128 gives 64.495, truncated to 64.
            a = (byte)(c.alpha * (mix + .99f));
        }

        public
                RGBA32Color(
                RGBA32Color c)
            : this(c.r, c.g, c.b, c.a) { }

        /// <summary>
        /// Passes DirectRGBColor.Opaque_Alpha() as the mix in the alpha scaling above.
        /// </summary>
        public
                RGBA32Color(
                RGBAColor c)
            : this(c, DirectRGBColor.Opaque_Alpha()) { }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != typeof(RGBA32Color))
                return false;

            return this == (RGBA32Color)obj;
        }

        public bool Equals(RGBA32Color c)
        {
            if (c == null)
                return false;

            return r == c.r && g == c.g && b == c.b && a == c.a;
        }

        // Since hashcode is just used for optimization, just return a sum.
        public override
        int
        GetHashCode()
        {
            // Four bytes sum to at most 1020, so the modulo never changes the sum.
            return (r + g + b + a) % int.MaxValue;
        }

        public static bool operator ==(RGBA32Color a, RGBA32Color b) { return a.Equals(b); }
        public static bool operator !=(RGBA32Color a, RGBA32Color b) { return !a.Equals(b); }

        public static RGBA32Color Black() { return new RGBA32Color(0, 0, 0, 255); }
        public static RGBA32Color White() { return new RGBA32Color(255, 255, 255, 255); }

        public static byte Opaque_Alpha() { return (byte)255; }
        private bool IsGray()
        {
            return r == g && g == b;
        }
        private byte Gray()
        {
            // Uses the same weights as RGB24Color, which sum to 1; alpha is ignored, and a gray
            // colour maps to its own value.
            return (byte)(0.3125f * r + 0.5f * g + 0.1875f * b);
        }
    }
}
