/*
 * Passes only when aay, then abi with arguments 4, 4 and 4, then in40EsQvLDphLNosXfJL all hold,
 * stopping at the first failure.
 */
namespace com.teldevel.cps.rt
{
	public static class SimpleValidator
	{
		public static bool MatchFlags(IFieldInspector inspector, uint offset)
		{
			return inspector.aay(offset) && inspector.abi(offset, 4, 4uL, 4uL, false) && inspector.in40EsQvLDphLNosXfJL(offset);
		}
	}
}
