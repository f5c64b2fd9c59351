/*
 * Validates the table at tablePosition: a field at slot 4, a table at 6 and a byte vector at 8,
 * then EndTable. It returns false at the first failure.
 */
namespace com.teldevel.cps.rt
{
	public static class HeaderChecks
	{
		public static bool IsHeaderValid(IFieldInspector inspector, uint tablePosition)
		{
			if (!inspector.BeginTable(tablePosition))
			{
				return false;
			}

			return inspector.CheckField(tablePosition, 4, 4ul, 4ul, false) && inspector.CheckTable(tablePosition, 6, false) && inspector.CheckVector(tablePosition, 8, 1ul, false) && inspector.EndTable(tablePosition);
		}
	}
}
