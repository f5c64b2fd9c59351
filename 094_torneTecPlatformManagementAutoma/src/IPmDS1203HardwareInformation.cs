/*
 * Describes DS1203 board hardware to COM automation clients through read-only properties: CPU
 * type, flash drive and RAM sizes, clock frequency and product version. The first five members are
 * tagged with IPmDS1203HardwareInformationInternal as their origin. The last two come from
 * IPmMultiCoreHardwareInformationInternal, so one interface combines board-specific data with a
 * multicore description. The DS1203 processing unit hands this interface out through its
 * BoardHardware property.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is this interface's fixed COM identity and must stay the same for existing clients.
    /// IDispatch binding resolves members by name, so renaming a member breaks late-bound callers.
    /// </summary>
    [Description("Interface to access the DS1203 hardware information.")]
    [ComVisible(true)]
    [Guid("30cc5de9-9bd3-43b3-aa58-ace142b3097b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1203HardwareInformation
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203HardwareInformationInternal))]
        string CPU
        {
            [Description("Gets the CPU type of the ds1203 hardware.")]
            get;
        }

        /// <summary>
        /// Sizes are 64-bit longs, so values of 2^31 and above fit, which an int could not hold.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203HardwareInformationInternal))]
        long FlashDriveSize
        {
            [Description("Gets the flash drive size of the ds1203 hardware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203HardwareInformationInternal))]
        double Frequency
        {
            [Description("Gets the frequency of the ds1203 hardware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203HardwareInformationInternal))]
        string ProductVersion
        {
            [Description("Gets the product version of the ds1203 hardware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203HardwareInformationInternal))]
        long RAMSize64
        {
            [Description("Gets the RAM size of the ds1203 hardware.")]
            get;
        }

        /// <summary>
        /// This property and NumberOfAvailableCores have IPmMultiCoreHardwareInformationInternal as
        /// their origin, the same one the DS1403 hardware interface uses for its matching members.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmMultiCoreHardwareInformationInternal))]
        bool IsMultiCoreHardware
        {
            [Description("Gets a value indicating whether the hardware is multicore.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmMultiCoreHardwareInformationInternal))]
        int NumberOfAvailableCores
        {
            [Description("Gets the number of available cores.")]
            get;
        }
    }
}
