/*
 * Lists the byte orders for Motorola-style DAQ data, exposed to COM with localized display text
 * per member.
 */
#region Using Directives

using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.PropertyGrid;
#endregion

namespace torneTec.PlatformManagement.Automation
{
    #region Enumeration DAQMotorolaByteOrder

    /// <summary>
    /// Values are explicit, from 0 to 3, so reordering does not renumber them, and an unassigned
    /// field means ForwardMSB. The names overlap with DAQIntelByteOrder but the numbers do not:
    /// casting DAQIntelByteOrder.Sequential (1) to this type gives ForwardLSB, not Sequential (3),
    /// so convert by name or by an explicit mapping.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("DAQMotorolaByteOrder enumeration")]
    public enum DAQMotorolaByteOrder
    {

        ///<summary>
        ///Forward, MSB byte order.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_MOTOROLA_BYTE_ORDER_FORWARD_MSB", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        ForwardMSB = 0,
        ///<summary>
        ///Forward, LSB byte order.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_MOTOROLA_BYTE_ORDER_FORWARD_LSB", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        ForwardLSB = 1,
        ///<summary>
        ///Backward byte order.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_MOTOROLA_BYTE_ORDER_BACKWARD", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Backward = 2,
        ///<summary>
        ///Sequential byte order.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_MOTOROLA_BYTE_ORDER_SEQUENTIAL", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Sequential = 3,

    }
    #endregion
}
