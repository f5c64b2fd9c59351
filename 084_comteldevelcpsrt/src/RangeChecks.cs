/*
 * Accepts any table that both BeginTable and EndTable accept, without checking fields, which is
 * the shape of Element's empty table.
 */
namespace com.teldevel.cps.rt
{
	public static class RangeChecks
	{
		public static bool IsRangeValid(IFieldInspector inspector, uint tablePosition)
		{
			if (!inspector.BeginTable(tablePosition))
			{
				return false;
			}

			return inspector.EndTable(tablePosition);
		}
	}
}
