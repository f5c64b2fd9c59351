/*
 * Selects the transport protocol for Ethernet communication, exposed to COM with localized display
 * text per member.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.PropertyGrid;
#endregion

namespace torneTec.PlatformManagement.Automation
{
    #region Enumeration EthernetProtocol

    /// <summary>
    /// Values are implicit, so UDP is 0 and TCP is 1. An unassigned field therefore means UDP, and
    /// putting TCP first would swap the meaning of numbers that COM callers already hold.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("EthernetProtocol enumeration type.")]
    public enum EthernetProtocol
    {
        ///<summary>
        ///UDP protocol.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_ETHERNET_PROTOCOL_UDP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        UDP,
        ///<summary>
        ///TCP protocol.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_ETHERNET_PROTOCOL_TCP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        TCP,

    }
    #endregion
}
