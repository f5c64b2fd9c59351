/*
 * Runs the same two checks as BasicValidator, both required; KindValidator uses it for
 * OPERATION_HASCASESTR.
 */
namespace com.teldevel.cps.rt
{
	public static class ShortValidator
	{
		public static bool MatchShortFlags(IFieldInspector inspector, uint offset)
		{
			return inspector.aay(offset) && inspector.in40EsQvLDphLNosXfJL(offset);
		}
	}
}
