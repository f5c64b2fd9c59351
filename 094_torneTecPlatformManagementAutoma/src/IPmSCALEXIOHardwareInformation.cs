/*
 * Declares a read-only COM interface reporting hardware facts of a SCALEXIO system: CPU type,
 * frequency, product version, flash size and RAM size. It is the one interface here without the
 * shared platform base members, holding six getters from a single origin type.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using torneTec.Common.Types.InterfaceGenerator;
using torneTec.PlatformManagement.Automation;
using torneTec.PlatformManagement.Automation.Internal;
namespace torneTec.PlatformManagement.Automation
{
    [Description("IPmSCALEXIOHardwareInformation interface (RCP/HIL device).")]
    [ComVisible(true)]
    [Guid("67ef8ea8-de65-47b2-bd3c-eed62844549b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmSCALEXIOHardwareInformation
    {
        [MethodOrigin(typeof(IPmSCALEXIOHardwareInformationInternal))]
        string CPU { [Description("Gets the CPU type of the SCALEXIO hardware.")] get; }

        [MethodOrigin(typeof(IPmSCALEXIOHardwareInformationInternal))]
        long FlashDriveSize { [Description("Gets the flash drive size of the SCALEXIO hardware.")] get; }

        [MethodOrigin(typeof(IPmSCALEXIOHardwareInformationInternal))]
        double Frequency { [Description("Gets the frequency of the SCALEXIO hardware.")] get; }

        [MethodOrigin(typeof(IPmSCALEXIOHardwareInformationInternal))]
        string ProductVersion { [Description("Gets the product version of the SCALEXIO hardware.")] get; }

        /// <summary>
        /// RAMSize is a 32-bit int, which tops out at 2,147,483,647. RAMSize64 reports the same
        /// quantity as a long, so any larger value can be returned only through RAMSize64.
        /// </summary>
        [MethodOrigin(typeof(IPmSCALEXIOHardwareInformationInternal))]
        int RAMSize { [Description("Gets the RAM size of the SCALEXIO hardware.")] get; }

        [MethodOrigin(typeof(IPmSCALEXIOHardwareInformationInternal))]
        long RAMSize64 { [Description("Gets the RAM size of the SCALEXIO hardware.")] get; }
    }
}
