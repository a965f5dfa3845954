/*
 * Holds the units a spotlight's inner and outer cones are given in, as SpotlightKey and SpotlightKit
 * set and show them. The values pass straight to the native side.
 */
namespace HPS
{
	/// <summary>Units of a spotlight's cones.</summary>
	public class Spotlight
	{
		/// <summary>Units of the outer cone's size.</summary>
		public enum OuterConeUnits
		{
		}

		/// <summary>Units of the inner cone's size.</summary>
		public enum InnerConeUnits
		{
		}
	}
}
