/*
 * Tolerant comparison of real numbers for the value types' Equals. Two values are equal when they
 * lie within in_tolerance representable steps (units in the last place) of each other, so results
 * of the same sum done in another order still compare equal. Zero and negative zero are equal, and
 * NaN equals nothing.
 */
using System;

namespace HPS
{
	/// <summary>Tolerant equality of floats and doubles.</summary>
	public static class Float
	{
		/// <summary>True when a and b are at most in_tolerance floats apart.</summary>
		public static bool Equals(float a, float b, int in_tolerance = 32)
		{
			if (a == b)
				return true;
			if (float.IsNaN(a) || float.IsNaN(b))
				return false;
			long ia = Ordered(BitConverter.ToInt32(BitConverter.GetBytes(a), 0));
			long ib = Ordered(BitConverter.ToInt32(BitConverter.GetBytes(b), 0));
			return Math.Abs(ia - ib) <= in_tolerance;
		}

		/// <summary>True when a and b are at most in_tolerance doubles apart.</summary>
		public static bool Equals(double a, double b, int in_tolerance = 32)
		{
			if (a == b)
				return true;
			if (double.IsNaN(a) || double.IsNaN(b))
				return false;
			long ia = BitConverter.DoubleToInt64Bits(a);
			long ib = BitConverter.DoubleToInt64Bits(b);
			// Values of opposite sign are only equal when both are within the tolerance of zero.
			if ((ia < 0) != (ib < 0))
				return Math.Abs(a) + Math.Abs(b) <= in_tolerance * double.Epsilon;
			return Math.Abs(ia - ib) <= in_tolerance;
		}

		// Maps the float's bits to an integer that grows with the value, negatives included.
		private static long Ordered(int bits)
		{
			return bits < 0 ? (long)int.MinValue - bits : bits;
		}
	}
}
