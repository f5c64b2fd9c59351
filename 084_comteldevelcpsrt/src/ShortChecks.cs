/*
 * Validates the layout Packet reads, a field at slot 4 and byte vectors at 6 and 8, and stops at
 * the first failed check.
 */
namespace com.teldevel.cps.rt
{
	public static class ShortChecks
	{
		public static bool IsShortValid(IFieldInspector inspector, uint tablePosition)
		{
			if (!inspector.BeginTable(tablePosition))
			{
				return false;
			}

			return inspector.CheckField(tablePosition, 4, 4ul, 4ul, false) && inspector.CheckVector(tablePosition, 6, 1ul, false) && inspector.CheckVector(tablePosition, 8, 1ul, false) && inspector.EndTable(tablePosition);
		}
	}
}
