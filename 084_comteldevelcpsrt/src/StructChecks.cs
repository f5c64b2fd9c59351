/*
 * Validates the layout Message reads: fields at slots 4, 6 and 10 and a byte vector at 8, then
 * EndTable. && stops at the first failure.
 */
namespace com.teldevel.cps.rt
{
	public static class StructChecks
	{
		public static bool IsStructValid(IFieldInspector inspector, uint tablePosition)
		{
			if (!inspector.BeginTable(tablePosition))
			{
				return false;
			}

			return inspector.CheckField(tablePosition, 4, 4ul, 4ul, false) && inspector.CheckField(tablePosition, 6, 4ul, 4ul, false) && inspector.CheckVector(tablePosition, 8, 1ul, false) && inspector.CheckField(tablePosition, 10, 4ul, 4ul, false) && inspector.EndTable(tablePosition);
		}
	}
}
