/*
 * Accepts an offset only if both inspector checks pass, stopping at the first failure.
 */
namespace com.teldevel.cps.rt
{
	public static class BasicValidator
	{
		public static bool MatchBasicFlags(IFieldInspector inspector, uint offset)
		{
			return inspector.aay(offset) && inspector.in40EsQvLDphLNosXfJL(offset);
		}
	}
}
