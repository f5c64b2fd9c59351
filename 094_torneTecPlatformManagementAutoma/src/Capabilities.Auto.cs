/*
 * Describes which operations a device supports, as a COM-visible bit-flag enumeration with
 * localized display text per member.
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
    [ComVisible(true)]
    [SuppressMessage("Microsoft.Interoperability", "CA1407:AvoidStaticMembersInComVisibleTypes")]
    [Description("Capabilities Type Enumeration")]
    [Flags]
    public enum Capabilities
    {
        ///<summary>
        ///No capabilities are available. 
        ///</summary>
        [LocalizableEnumDescription("IDS_ENUM_CAPABILITIES_NONE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        None = 0x0000,
        /// <summary>
        /// Calibration and Measurement each own one bit, so they can be combined with bitwise OR
        /// and tested with bitwise AND or HasFlag.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_CAPABILITIES_CALIBRATION", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Calibration = 0x0001,
        [LocalizableEnumDescription("IDS_ENUM_CAPABILITIES_MEASUREMENT", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        Measurement = 0x0002,
        /// <summary>
        /// Equals Calibration | Measurement, since 0x1 | 0x2 = 0x3, so a combined value prints as
        /// MeasurementAndCalibration, and HasFlag(Calibration) on it is true.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_CAPABILITIES_MEASUREMENT_AND_CALIBRATION", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", Constants.AssemblyName)]
        MeasurementAndCalibration = 0x0003,
    }
}
