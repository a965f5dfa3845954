/*
 * Scope values where SubSegments is zero, so HasFlag(SubSegments) is true for every value.
 */
using System;

namespace HPS
{
	public partial class SegmentOptimizationOptions
	{
		[Flags]
		public enum Scope : uint
		{
			SubSegments = 0,
			SubsegmentsAndIncludes = 1,
			SegmentOnly = 2,
		}
	}
}
