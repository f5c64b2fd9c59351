/*
 * Defines the COM-visible set of protocol communication logging levels: logging off, everything
 * logged, or everything except DAQ data commands, each with a localized display text drawn from
 * the enum resources.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Values are fixed integers that COM clients pass directly, so renumbering breaks them; the
    /// enum has no Flags attribute, so 2 is its own level rather than a bit combined with All, and
    /// default(ProtocolCommunicationLogging) is Off.
    /// </summary>
    [ComVisible(true)]
    [Description("Protocol communication logging enumeration.")]
    public enum ProtocolCommunicationLogging
    {
        /// <summary>
        /// The logging is turned off
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_OFF", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Off = 0,

        /// <summary>
        /// All communication is logged
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_ALL", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        All = 1,

        /// <summary>
        /// DAQ data commands are excluded
        /// </summary>
        [torneTec.Common.PropertyGrid.LocalizableEnumDescription("IDS_ENUM_PROTOCOL_COMMUNICATION_LOGGING_EXCLUDE_DAQ_DATA", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ExcludeDAQData = 2,
    }
}
