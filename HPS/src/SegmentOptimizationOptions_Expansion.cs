/*
 * Flag values in which IncludesAndReferences (3) equals Includes (1) combined with References (2).
 */
using System;

namespace HPS
{
	public partial class SegmentOptimizationOptions
	{
		[Flags]
		public enum Expansion : uint
		{
			None = 0,
			Includes = 1,
			References = 2,
			IncludesAndReferences = 3,
		}
	}
}
