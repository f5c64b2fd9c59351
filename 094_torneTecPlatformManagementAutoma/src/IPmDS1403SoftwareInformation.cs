/*
 * Offers COM automation clients the DS1403 firmware version as one read-only string, tagged with
 * IPmDS1403SoftwareInformationInternal as its origin. The DS1403 processing unit returns it
 * through its Software property.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("IPmDS1403SoftwareInformationInternal interface (RCP/HIL device).")]
    [ComVisible(true)]
    [Guid("2a0bc914-5979-4652-9e64-45127d60b432")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1403SoftwareInformation
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403SoftwareInformationInternal))]
        string FirmwareVersion
        {
            [Description("Gets the version of the firmware.")]
            get;
        }
    }
}
