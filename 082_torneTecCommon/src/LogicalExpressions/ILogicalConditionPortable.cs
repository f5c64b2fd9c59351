/*
 * Declares the same condition members as ILogicalCondition minus the Icon property, so this
 * interface needs no System.Drawing types; it is likewise serializable and a COM dual interface.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A single condition of a logical expression without UI specific members.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalConditionPortable : ISerializable
    {
        bool Enabled { get; set; }

        bool Inverted { get; set; }

        LogicalOperator LogicalOperator { get; set; }

        [Browsable(false)]
        ILogicalConditionType Type { get; set; }

        /// <summary>
        /// Read-only here; ILogicalConditionInternal declares the matching setter, which keeps it
        /// off the COM-visible surface.
        /// </summary>
        ILogicalConditions ParentCollection { get; }

        [Browsable(false)]
        string ConditionText { get; }

        void Remove();

        void MoveUp();

        void MoveDown();
    }
}
