/*
 * Validates a union table by running aay, abi, abh and in40EsQvLDphLNosXfJL in order, handing
 * KindValidator.ValidateKind to abh, and stopping at the first failure.
 */
namespace com.teldevel.cps.rt
{
	public static class PatternMatcher
	{
		public static bool MatchHeader(IFieldInspector inspector, uint offset)
		{
			return inspector.aay(offset) && inspector.abi(offset, 4, 1uL, 1uL, false) && inspector.abh(offset, 4, 6, new CheckCallback(KindValidator.ValidateKind), false) && inspector.in40EsQvLDphLNosXfJL(offset);
		}
	}
}
