/*
 * Under [Flags], the two values combine: 1 | 2 gives 3, meaning both.
 */
using System;

namespace AlneVan.Entities
{
	#region TrackingPolicy enum

	[Flags]
	public enum TrackingPolicy : int
	{
		TrackingUnchanged = 1,
		TrackingChanged = 2,
	}
	#endregion
}
