/*
 * Declares one condition of a logical expression: its enabled and inverted flags, the operator
 * that joins it to the previous condition, its condition type and its owning collection. It is
 * serializable and exposed to COM as a dual interface.
 */
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A single condition of a logical expression.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalCondition : ISerializable
    {
        bool Enabled { get; set; }

        bool Inverted { get; set; }

        LogicalOperator LogicalOperator { get; set; }

        /// <summary>
        /// Browsable(false) hides Type, Icon and ConditionText from property grids that reflect
        /// over this interface.
        /// </summary>
        [Browsable(false)]
        ILogicalConditionType Type { get; set; }

        ILogicalConditions ParentCollection { get; }

        [Browsable(false)]
        Icon Icon { get; }

        [Browsable(false)]
        string ConditionText { get; }

        void Remove();

        void MoveUp();

        void MoveDown();
    }
}
