/*
 * Holds the graphics adapter preference that window option kits pass to the native side when a
 * window is created. The values are passed through as they are.
 */
namespace HPS
{
	/// <summary>Graphics adapter selection for new windows.</summary>
	public class GPU
	{
		/// <summary>Which graphics adapter a window prefers.</summary>
		public enum Preference
		{
		}
	}
}
