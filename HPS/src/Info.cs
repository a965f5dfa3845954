/*
 * Holds the codes that information, warning and error events carry and that the Database event
 * filters are set by. The values come from the native side and are passed through as they are.
 */
namespace HPS
{
	/// <summary>Codes for information, warning and error events.</summary>
	public class Info
	{
		/// <summary>The code an ErrorEvent, WarningEvent or InformationEvent carries.</summary>
		public enum Code
		{
		}
	}
}
