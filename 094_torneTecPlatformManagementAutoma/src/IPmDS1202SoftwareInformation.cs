/*
 * Exposes read-only software details of a DS1202 board to COM automation clients as five string
 * properties: firmware and FPGA versions, core FPGA version and the dates of the last firmware and
 * FPGA updates. Every member is tagged with IPmHybridProcessorBoardSoftwareInformationInternal as
 * its origin, so this DS1202 view takes all of its members from that hybrid-board interface and
 * none from a DS1202-specific one.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the fixed COM identity of this interface. InterfaceIsIDispatch makes clients
    /// bind to members by name at run time, so changing the Guid or renaming a property breaks
    /// existing automation scripts.
    /// </summary>
    [Description("Interface to access the DS1202 software information.")]
    [ComVisible(true)]
    [Guid("18360d7c-01e7-4707-bad2-4c31bc4ab1fd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1202SoftwareInformation
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmHybridProcessorBoardSoftwareInformationInternal))]
        string FirmwareVersion
        {
            [Description("Gets the version of the firmware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmHybridProcessorBoardSoftwareInformationInternal))]
        string LastFirmwareUpdate
        {
            // Both update dates are handed out as strings, not DateTime values, so callers that
            // need to compare or sort dates must parse the text themselves.
            [Description("Gets the date of the last firmware update as a string.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmHybridProcessorBoardSoftwareInformationInternal))]
        string FPGAVersion
        {
            [Description("Gets the version of the FPGA.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmHybridProcessorBoardSoftwareInformationInternal))]
        string LastFPGAUpdate
        {
            [Description("Gets the date of the last FPGA update as a string.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmHybridProcessorBoardSoftwareInformationInternal))]
        string FPGACoreVersion
        {
            [Description("Gets the version of the core FPGA.")]
            get;
        }
    }
}
