using torneTec.Common.DataTypes;
using System.Runtime.InteropServices;

namespace torneTec.Common.VariableAccessLib
{
    /// <summary>
    /// A collection of additional functions to query characteristics of device variables.
    /// </summary>
    [ComVisible(true)]
    [Guid("FD1DD166-8957-488C-9E51-0516CFD03C61")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVaDeviceVariableInfo
    {
        /// <summary>
        /// Gets the raster for recording this variable.
        /// </summary>
        /// <remarks>To get a list of available rasters, refer to the <see cref="AvailableRaster">AvailableRaster</see> property.</remarks>
        string RasterName { get; }

        /// <summary>
        /// Gets all rasters that are available for recording this variable.
        /// </summary>
        IStrings AvailableRaster { get; }

        /// <summary>
        /// Gets the default raster for recording this variable.
        /// </summary>
        string DefaultRaster { get; }

        /// <summary>
        /// Gets the device name of the selected device.
        /// </summary>
        string DeviceName { get; }

        /// <summary>
        /// Gets the device name of the selected device in a MultiProcessing system.
        /// </summary>
        /// <remarks>
        /// Indifferent to what you pass for "Show device name" in the Settings.
        /// </remarks>
        string MpDeviceName { get; }

        /// <summary>
        /// Gets the device display name of the selected device.
        /// </summary>
        string DeviceDisplayName { get; }

        /// <summary>
        /// Gets the device display name of the selected device in a MultiProcessing system.
        /// </summary>
        /// <remarks>
        /// Indifferent to what you pass for "Show device name" in the Settings.
        /// </remarks>
        string MpDeviceDisplayName { get; }

        /// <summary>
        /// Gets the path of the currently selected variable (i.e. variable and its parents).
        /// This path is device related and does not include the BoardPath of a MultiProcessing system.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The content of the returned path depends on the Settings. As the blanks in SystemDesk and ControlDesk are 
        /// ignored in a similar way as in the DDMA and DDW Browser this path can be used for Spy J and Spy VB / Python
        /// scripts. Though this path is not equal to the one provided in ControlDesk and SystemDesk because of the ignored
        /// device name in those environments.
        /// To get also the device part of variables the DeviceName must be concatenated with the name of the variable (see
        /// Remarks below for a code example).
        /// </para>
        /// <para>
        /// Example: DS2200_1.DDMA1.mydevice.myvar.x
        /// </para>
        /// </remarks>
        string Path { get; }

        /// <summary>
        /// Gets the path of the currently selected variable (i.e. variable and its parents).
        /// This path is device related and also includes the BoardPath of a MultiProcessing system.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The content of the returned path depends on the Settings. As the blanks in SystemDesk and ControlDesk are 
        /// ignored in a similar way as in the DDMA and DDW Browser this path can be used for Spy J and Spy VB / Python
        /// scripts. Though this path is not equal to the one provided in ControlDesk and SystemDesk because of the ignored
        /// device name in those environments.
        /// To get also the device part of variables the DeviceName must be concatenated with the name of the variable (see
        /// Remarks below for a code example).
        /// </para>
        /// <para>
        /// Example: I1S.Base_Board.Board_1.DS2200_1.DDMA1.mydevice.myvar.x
        /// </para>
        /// </remarks>
        string MpAwarePath { get; }

        /// <summary>
        /// Returns whether that device is located on a processing unit of a MP system.
        /// </summary>
        bool BelongsToMpSystem { get; }

    }
}
