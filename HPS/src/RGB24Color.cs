/*
 * Stores a colour as three bytes and converts from RGBColor by scaling 0–1 floats to 0–255;
 * equality is exact per channel.
 */
using System;

namespace HPS
{
    public struct RGB24Color
    {
        public
                byte r;
        public
                byte g;
        public
                byte b;

        public
                RGB24Color(
                byte gray)
        {
            r = gray;
            g = gray;
            b = gray;
        }

        public
                RGB24Color(
                byte rr,
                byte gg,
                byte bb)
        {
            r = rr;
            g = gg;
            b = bb;
        }

        public
                RGB24Color(
                RGBColor c)
        {
            // Scaling by 255.99 and truncating lets 1.0 reach 255 and maps 0.5 to 127 (127.995
            // truncated).
            r = (byte)(c.red * 255.99f);
            g = (byte)(c.green * 255.99f);
            b = (byte)(c.blue * 255.99f);
        }

        public
                RGB24Color(
                RGB24Color c)
            : this(c.r, c.g, c.b) { }

        private bool IsGray()
        {
            return r == g && g == b;
        }
        private byte Gray()
        {
            // The weights sum to 1, so a gray input returns itself, e.g. (100,100,100) gives 100,
            // while pure red (255,0,0) gives 79.
            return (byte)(0.3125f * r + 0.5f * g + 0.1875f * b);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || obj.GetType() != typeof(RGB24Color))
                return false;

            return this == (RGB24Color)obj;
        }

        public bool Equals(RGB24Color c)
        {
            if (c == null)
                return false;

            return r == c.r && g == c.g && b == c.b;
        }

        // Since hashcode is just used for optimization, just return a sum.
        public override
        int
        GetHashCode()
        {
            // Three bytes sum to at most 765, so the modulo never changes the sum.
            return (r + g + b) % int.MaxValue;
        }

        public static bool operator ==(RGB24Color a, RGB24Color b) { return a.Equals(b); }
        public static bool operator !=(RGB24Color a, RGB24Color b) { return !a.Equals(b); }
    }
}
