using System.Runtime.InteropServices;

namespace torneTec.Common.LogicalExpressions
{
    /// <summary>
    /// Internal access to a condition.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILogicalConditionInternal
    {
        /// <summary>
        /// Lets the owning collection attach a condition without exposing a public setter; it is
        /// hidden from COM.
        /// </summary>
        ILogicalConditions ParentCollection { set; }

    }
}
