/*
 * Flags enum whose values combine bitwise, so Copy | Move gives 3.
 */
using System;

namespace torneTec.Common.MeasurementConfiguration
{
	[Flags()]
	public enum DragDropEffects
	{
		None = 0,
		Copy = 1,
		Move = 2,
		Link = 4
	}
}
