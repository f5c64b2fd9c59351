using System;
using System.Runtime.InteropServices;
using torneTec.Common.Types.InterfaceGenerator;

namespace torneTec.PlatformManagement.Automation.BaseTypes
{
    /// <summary>
    /// A reduced platform view for early discovery; it exposes ConnectionState but not
    /// IsAssignable.
    /// </summary>
    [ComVisible(false)]
    [System.Runtime.InteropServices.InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [System.ComponentModel.Description("IPmSimpleBasePlatform interface.")]
    public interface IPmSimpleBasePlatform
    {
        /// <summary>
        /// Gets the current connection state to indicate whether the device is connected.
        /// </summary>
        ConnectionState ConnectionState
        {
            // This can be read without connecting, since the interface has no Connect method.
            [System.ComponentModel.Description("Gets the current connection state to indicate whether the device is connected.")]
            get;
        }

        /// <summary>
        /// Gets the name of the platform, including type information, as shown in the navigator.
        /// </summary>
        string DisplayName
        {
            [System.ComponentModel.Description("Gets the name of the platform, including type information, as shown in the navigator.")]
            get;
        }

        /// <summary>
        /// Gets the type of the platform.
        /// </summary>
        PlatformType Type
        {
            [System.ComponentModel.Description("Gets the type of the platform.")]
            get;
        }

        /// <summary>
        /// Gets the name of the platform used in the Platform Manager.
        /// </summary>
        string UniqueName
        {
            // UniqueName identifies the platform across these interfaces, while DisplayName is
            // meant only for display.
            [System.ComponentModel.Description("Gets the name of the platform used in the Platform Manager.")]
            get;
        }
    }
}
