using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of methods to provide information of an multi conversion entry.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaMultiConversionEntry : IVaVariableConversionInfo
    {
        /// <summary>
        /// Gets the lower limit.
        /// </summary>
        double LowerLimit { get; }

        /// <summary>
        /// Gets the upper limit.
        /// </summary>
        double UpperLimit { get; }
    };
}
