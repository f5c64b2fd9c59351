using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A condition that groups further conditions.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalConditionGroup : ILogicalCondition, ISerializable
    {
        /// <summary>
        /// Nested conditions; a group can hold further groups, so expressions can be arbitrarily
        /// deep.
        /// </summary>
        ILogicalConditions LogicalConditions { get; }

    }
}
