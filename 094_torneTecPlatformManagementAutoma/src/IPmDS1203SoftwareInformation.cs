/*
 * Offers COM automation clients the DS1203 firmware version as one read-only string, tagged with
 * IPmDS1203SoftwareInformationInternal as its origin. The DS1203 processing unit returns it
 * through its Software property.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("Interface to access the DS1203 software information.")]
    [ComVisible(true)]
    [Guid("c41d92cb-2736-425f-9c08-50a40839539e")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1203SoftwareInformation
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203SoftwareInformationInternal))]
        string FirmwareVersion
        {
            [Description("Gets the version of the firmware.")]
            get;
        }
    }
}
