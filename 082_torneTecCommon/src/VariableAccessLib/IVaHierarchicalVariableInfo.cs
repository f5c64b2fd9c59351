using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of special functions to query characteristics of a hierarchical variable.
    /// </summary>
    [ComVisible(true)]
    [Guid("8A6BAACF-EA31-4BEA-831E-9D0E6D5F0678")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaHierarchicalVariableInfo
    {
        /// <summary>
        /// Gets the parent of this variable.
        /// </summary>
        object Parent { get; }


        /// <summary>
        /// Gets the children of this variable or null if this variable does not have children.
        /// </summary>
        IVaVariableInfos Children { get; }

    }
}
