using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of special creation methods for device variables.
    /// </summary>
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaDeviceVariableInfoCreation
    {
        /// <summary>
        /// Gets the device variable info for the specified device name.
        /// </summary>
        /// <param name="deviceName">The device name used to search for the device variable.
        /// This can be a fully qualified device name (e.g. in a MP system).</param>
        /// <param name="uniqueVariableName">The unique variable name of the device variable ([<paramref name="deviceName"/>].&lt;<paramref name="uniqueVariableName"/>&gt;).</param>
        /// <param name="rasterName">The name of the raster the variable should be attached to ([<paramref name="deviceName"/>].&lt;<paramref name="uniqueVariableName"/>&gt;@<paramref name="rasterName"/>).
        /// If no raster name is passed the default raster of the specified device variable is used automatically.</param>
        /// <param name="storageFileName">The storage file name of the raster ([<paramref name="deviceName"/>]@<paramref name="storageFileName"/>]&lt;<paramref name="uniqueVariableName"/>&gt;@<paramref name="rasterName"/>).
        /// If no storage file name is passed the default file of the specified raster is used automatically.</param>
        /// <returns>The device variable info, or null if no matching variable was found.</returns>
        IVaDeviceVariableInfo GetVariableInfoForDeviceName(string deviceName, string uniqueVariableName, string rasterName, string storageFileName);

        /// <summary>
        /// Gets the device variable info for the specified device display name.
        /// </summary>
        /// <param name="deviceDisplayName">The device display name used to search for the device variable.
        /// This can be a fully qualified device name (e.g. in a MP system).</param>
        /// <param name="uniqueVariableName">The unique variable name of the device variable ([<paramref name="deviceDisplayName"/>].&lt;<paramref name="uniqueVariableName"/>&gt;).</param>
        /// <param name="rasterName">The name of the raster the variable should be attached to ([<paramref name="deviceDisplayName"/>].&lt;<paramref name="uniqueVariableName"/>&gt;@<paramref name="rasterName"/>).
        /// If no raster name is passed the default raster of the specified device variable is used automatically.</param>
        /// <param name="storageFileName">The storage file name of the raster ([<paramref name="deviceDisplayName"/>]@<paramref name="storageFileName"/>]&lt;<paramref name="uniqueVariableName"/>&gt;@<paramref name="rasterName"/>).
        /// If no storage file name is passed the default file of the specified raster is used automatically.</param>
        /// <returns>The device variable info, or null if no matching variable was found.</returns>
        IVaDeviceVariableInfo GetVariableInfoForDeviceDisplayName(string deviceDisplayName, string uniqueVariableName, string rasterName, string storageFileName);

    }
}
