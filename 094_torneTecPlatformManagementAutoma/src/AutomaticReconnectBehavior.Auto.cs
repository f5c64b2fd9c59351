/*
 * Names what happens when a device reconnects automatically, exposed to COM with display text
 * taken from localized resource keys.
 */
#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.PropertyGrid;
#endregion

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Values are explicit powers of two (1, 2, 4), but the enum has no Flags attribute, so a
    /// combination such as 3 prints as a plain number. No member is 0, so an unassigned field,
    /// which equals default(AutomaticReconnectBehavior), matches no named member.
    /// </summary>
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("AutomaticReconnectBehavior Type Enumeration")]
    public enum AutomaticReconnectBehavior
    {
        ///<summary>
        ///Resume measurement and calibration.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_RESUME_MEASUREMENT_AND_CALIBRATION", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        ResumeMeasurementAndCalibration = 1,
        ///<summary>
        ///Resume measurement.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_RESUME_MEASUREMENT", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        ResumeMeasurement = 2,
        ///<summary>
        ///Disconnect the device.
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_AUTOMATIC_RECONNECT_BEHAVIOR_DISCONNECT_DEVICE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        DisconnectDevice = 4,
    }
}
