/*
 * Dispatches validation of a union value by its kind byte. The byte is cast to NodeType, and each
 * of the fifteen listed kinds sends the inspector and offset to its own check. PatternMatcher
 * hands this method to the inspector as a CheckCallback.
 */
namespace com.teldevel.cps.rt
{
	public static class KindValidator
	{
		public static bool ValidateKind(IFieldInspector inspector, byte kind, uint offset)
		{
			// Starting at true means any kind with no case, including NodeType.Null and byte
			// values with no named member, passes without a check.
			bool result = true;
			switch ((NodeType)kind)
			{
			case NodeType.OPERATION_ABS:
				result = RangeChecks.IsRangeValid(inspector, offset);
				break;
			case NodeType.OPERATION_ADD:
				result = AddOperationTTable.fu8IOUJfUjc8(inspector, offset);
				break;
			case NodeType.OPERATION_ADDDAYS:
				result = HeaderValidator.IsHeaderValid(inspector, offset);
				break;
			case NodeType.OPERATION_ANY:
				result = ShortChecks.IsShortValid(inspector, offset);
				break;
			case NodeType.OPERATION_ABSPATH:
				result = AbsolutePathOperationTTable.KefmYLaLG3yd(inspector, offset);
				break;
			case NodeType.OPERATION_AFTERINDEX:
				result = HeaderChecks.IsHeaderValid(inspector, offset);
				break;
			case NodeType.OPERATION_AFTERSTR:
				result = AfterStrOperationTTable.eK42nimlmBEs(inspector, offset);
				break;
			case NodeType.OPERATION_BEFOREINDEX:
				result = FourByteRule.IsValid(inspector, offset);
				break;
			case NodeType.OPERATION_BEFORESTR:
				result = OneByteValidator2.ValidateOneByte(inspector, offset);
				break;
			case NodeType.OPERATION_ENCODE64:
				result = OneByteValidator.IsValid(inspector, offset);
				break;
			case NodeType.OPERATION_ENDTIME:
				result = EnabledValidator.IsEnabled(inspector, offset);
				break;
			case NodeType.OPERATION_EQUALSNOTCASE:
				result = FourByteGuard.IsValid(inspector, offset);
				break;
			case NodeType.OPERATION_GREATERTHAN:
				result = OneByteRule.IsValid(inspector, offset);
				break;
			case NodeType.OPERATION_GREATERTHANOREQUALS:
				result = GreaterThanOrEqualsOperationTTable.hns0lc1EEu1H(inspector, offset);
				break;
			case NodeType.OPERATION_HASCASESTR:
				// HASCASESTR carries the fieldless EmptyPayload table, so its check is the same
				// two-step test as BasicValidator.
				result = ShortValidator.MatchShortFlags(inspector, offset);
				break;
			}
			return result;
		}
	}
}
