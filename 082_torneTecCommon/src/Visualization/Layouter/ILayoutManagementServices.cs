using System.Runtime.InteropServices;
using torneTec.Common.VariableAccessLib;

namespace torneTec.Common.Visualization.Layouter
{
    /// <summary>
    /// Provides services to stimulate layout management on the client side.
    /// </summary>
    [ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILayoutManagementServices
    {
        /// <summary>
        /// Visualizes the variables contained in the <see cref="IVaVariableInfos"/> interface.
        /// </summary>
        /// <param name="variableInfos">The variable description.</param>
        /// <returns><c>true</c> if the process was successful; otherwise, <c>false</c>.</returns>
        bool VisualizeVariables(IVaVariableInfos variableInfos);        
    }
}
