/*
 * Gives the two connection states, exposed to COM with localized display text per member.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.PropertyGrid;
#endregion

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Implicit values make Connected 0 and Disconnected 1, so a field that is never assigned reads
    /// as Connected, not Disconnected. Swapping the two members would flip the meaning of stored
    /// numbers.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("Connection State Enumeration")]
    public enum ConnectionState
    {
        ///<summary>
        ///Connected
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_CONNECTION_STATE_CONNECTED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Connected,
        ///<summary>
        ///Disconnected
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_CONNECTION_STATE_DISCONNECTED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Disconnected,

    }
}
