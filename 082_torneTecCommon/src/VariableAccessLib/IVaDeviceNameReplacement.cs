using torneTec.Common.DataTypes;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// Collection of possible replacements for IDs part of device paths.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaDeviceNameReplacement
    {
        /// <summary>
        /// Access to all source device names.
        /// </summary>
        IStrings SourceDeviceNames { get; }


        /// <summary>
        /// Retrieves the target device name for the provided source device name.
        /// </summary>
        /// <param name="sourceDeviceName">valid source device name</param>
        /// <returns>string with the source device name reference or an empty string of no replacement for the specified source device name has been defined</returns>
        string GetTargetDeviceName([In] string sourceDeviceName);


        /// <summary>
        /// Defines a new replacement for the specified source device name.
        /// </summary>
        /// <param name="sourceDeviceName">device name of original device</param>
        /// <param name="targetDeviceName">split device name of target device</param>
        void Add([In] string sourceDeviceName, [In] string targetDeviceName);


        /// <summary>
        /// Removes the replacement definition for the specified source device name.
        /// </summary>
        /// <param name="sourceDeviceName">device name of original device</param>
        void Remove([In] string sourceDeviceName);

        /// <summary>
        /// Removes all replacement definitions (and any pending changes too).
        /// </summary>
        void RemoveAll();

    }
}
