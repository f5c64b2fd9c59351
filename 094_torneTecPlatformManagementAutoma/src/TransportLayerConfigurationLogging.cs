/*
 * Defines the COM-visible transport layer configuration logging switch with levels off and all,
 * each shown through a localized description taken from the enum resources.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// It matches ProtocolConfigurationLogging value for value but is a distinct type, so one
    /// cannot be assigned to the other without an explicit cast; Off at 0 is the default.
    /// </summary>
    [ComVisible(true)]
    [Description("Transport layer configuration logging enumeration.")]
    public enum TransportLayerConfigurationLogging
    {
        /// <summary>
        /// The logging is turned off
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_TRANSPORT_LAYER_CONFIGURATION_LOGGING_OFF", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Off = 0,

        /// <summary>
        /// All configurations are logged
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_TRANSPORT_LAYER_CONFIGURATION_LOGGING_ALL", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        All = 1,
    }
}
