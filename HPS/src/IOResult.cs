/*
 * The result of a file import or export, as the native side reports it through IONotifier.Status,
 * the Export calls and IOException. The values come from native code and are passed through as
 * they are.
 */
namespace HPS
{
	/// <summary>Result of a file import or export.</summary>
	public enum IOResult
	{
		/// <summary>The operation completed.</summary>
		Success = 0,
	}
}
