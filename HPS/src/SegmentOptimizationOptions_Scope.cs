/*
 * Scope values. They are codes, not bits: SubSegments is zero, so compare them with ==.
 */
using System;

namespace HPS
{
	public partial class SegmentOptimizationOptions
	{
		public enum Scope : uint
		{
			SubSegments = 0,
			SubsegmentsAndIncludes = 1,
			SegmentOnly = 2,
		}
	}
}
