/*
 * Lists the byte orders for Intel-style DAQ data, exposed to COM with localized display text per
 * member.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.PropertyGrid;
#endregion

namespace torneTec.PlatformManagement.Automation
{
    #region Enumeration DAQIntelByteOrder

    /// <summary>
    /// Values are fixed explicitly (Forward 0, Sequential 1), so reordering the members keeps their
    /// numbers. Sequential here is 1, while DAQMotorolaByteOrder.Sequential is 3.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("DAQIntelByteOrder enumeration type.")]
    public enum DAQIntelByteOrder
    {

        ///<summary>
        ///Forward byte order.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_INTEL_BYTE_ORDER_FORWARD", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Forward = 0,
        ///<summary>
        ///Sequential byte order.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_INTEL_BYTE_ORDER_SEQUENTIAL", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Sequential = 1,

    }
    #endregion
}
