/*
 * Flag values in which AttributeSpatial (3) equals Attribute (1) combined with Spatial (2).
 */
using System;

namespace HPS
{
	public partial class SegmentOptimizationOptions
	{
		[Flags]
		public enum Reorganization : uint
		{
			None = 0,
			Attribute = 1,
			Spatial = 2,
			AttributeSpatial = 3,
		}
	}
}
