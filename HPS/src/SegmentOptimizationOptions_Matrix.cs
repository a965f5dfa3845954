/*
 * Flag values in which Localize (1) and Collapse (2) occupy separate bits, so both can be
 * combined.
 */
using System;

namespace HPS
{
	public partial class SegmentOptimizationOptions
	{
		[Flags]
		public enum Matrix : uint
		{
			None = 0,
			Localize = 1,
			Collapse = 2,
		}
	}
}
