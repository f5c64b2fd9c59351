/*
 * Declares the owner of a set of expressions and of the condition types available to build them,
 * plus the expression that is currently selected.
 */
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// Manages logical expressions and the available condition types.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalExpressionManager : ISerializable
    {
        /// <summary>
        /// A single settable type, separate from the LogicalConditionTypes collection.
        /// </summary>
        ILogicalConditionType SimpleConditionType { get; set; }

        ILogicalExpression CurrentLogicalExpression { get; set; }

        ILogicalConditionTypes LogicalConditionTypes { get; }

        ILogicalExpressions LogicalExpressions { get; }

        ILogicalExpression CreateNewExpression(string name);
    }
}
