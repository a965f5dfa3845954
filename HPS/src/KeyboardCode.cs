/*
 * A key on the keyboard, as KeyboardEvent and KeyboardState carry it. The values are the native
 * side's key codes, copied in and out of pinned arrays as they are, so the enum keeps the native
 * int size.
 */
namespace HPS
{
	/// <summary>A keyboard key code carried by keyboard events.</summary>
	public enum KeyboardCode
	{
	}
}
