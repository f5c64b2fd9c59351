using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation.BaseInterfaces
{
    /// <summary>
    /// IPmAdvancedBasePlatform interface.
    /// </summary>
    [ComVisible(false)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmAdvancedBasePlatform interface.")]
    public interface IPmAdvancedBasePlatform
    {
        /// <summary>
        /// Gets the current connection state to indicate whether the device is connected.
        /// </summary>
        ConnectionState ConnectionState { [Description("Gets the current connection state to indicate whether the device is connected.")] get; }
    
        /// <summary>
        /// Gets the capabilities of the platform.
        /// </summary>
        Capabilities Capabilities { [Description("Gets the capabilities of the platform.")] get; }

        /// <summary>
        /// Connects the platform to the specified (virtual) hardware according to the current configuration settings.
        /// </summary>
        [Description("Connects the platform to the specified (virtual) hardware according to the current configuration settings.")]
        void Connect();

        /// <summary>
        /// Disconnects the platform from the (virtual) hardware.
        /// </summary>
        [Description("Disconnects the platform from the (virtual) hardware.")]
        void Disconnect();

        /// <summary>
        /// Gets the name of the device used in an experiment.
        /// </summary>
        string Name { [Description("Gets the name of the device used in an experiment.")] get; }

        /// <summary>
        /// Gets the name of the device, including type information, as shown in the navigator.
        /// </summary>
        string DisplayName { [Description("Gets the name of the device, including type information, as shown in the navigator.")]  get; }

        /// <summary>
        /// Gets the type of the platform.
        /// </summary>
        PlatformType Type { [Description("Gets the type of the platform.")]  get; }

    }
}
