using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// A type of condition that can create conditions.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalConditionType : ISerializable
    {
        Icon Icon { get; }

        string DisplayName { get; }

        string Name { get; }

        /// <summary>
        /// Factory method; each call is expected to return a new condition whose Type is this
        /// object.
        /// </summary>
        ILogicalCondition CreateLogicalCondition();
    }
}
