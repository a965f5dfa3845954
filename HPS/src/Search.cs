/*
 * Holds the enums a segment search is described by: which kinds of contents to find or flush, in
 * which part of the tree, and how matching behaves. The values pass straight to the native side,
 * in pinned arrays where several types are given.
 */
namespace HPS
{
	/// <summary>Kinds, spaces and behaviours of a segment search.</summary>
	public class Search
	{
		/// <summary>A kind of segment contents to search for.</summary>
		public enum Type
		{
		}

		/// <summary>The part of the segment tree a search covers.</summary>
		public enum Space
		{
		}

		/// <summary>How a search matches.</summary>
		public enum Behavior
		{
		}
	}
}
