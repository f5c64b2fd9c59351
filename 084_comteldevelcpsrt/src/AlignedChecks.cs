/*
 * Validates the table at tablePosition, checking slots 4 and 6 (where Record reads its stamp and
 * 64-byte key) and then EndTable, and stops at the first failed check.
 */
namespace com.teldevel.cps.rt
{
	public static class AlignedChecks
	{
		public static bool IsAlignedValid(IFieldInspector inspector, uint tablePosition)
		{
			if (!inspector.BeginTable(tablePosition))
			{
				return false;
			}

			return inspector.CheckField(tablePosition, 4, 16ul, 1ul, false) && inspector.CheckField(tablePosition, 6, 64ul, 1ul, false) && inspector.EndTable(tablePosition);
		}
	}
}
