/*
 * Gives COM automation clients the identity of a DS1403 board: board name, DS number, IP and MAC
 * addresses and a numeric identifier. All five read-only members are tagged with
 * IPmDS1403IdentificationInformationInternal as their origin. Clients reach this interface through
 * the Identification property of the DS1403 processing unit.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The type's Description names the interface and an RCP/HIL device instead of describing the
    /// data it returns.
    /// </summary>
    [Description("IPmDS1403IdentificationInformation interface (RCP/HIL device).")]
    [ComVisible(true)]
    [Guid("b1c2292b-c14a-4259-8683-208e50a7ba60")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1403IdentificationInformation
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403IdentificationInformationInternal))]
        string BoardName
        {
            [Description("Gets the board name of the ds1403 hardware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403IdentificationInformationInternal))]
        string DSNumber
        {
            [Description("Gets the DS number of the ds1403 hardware.")]
            get;
        }

        /// <summary>
        /// The IP address and the MAC address are plain strings, so callers get no parsed address
        /// object and must handle the text format themselves.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403IdentificationInformationInternal))]
        string IPAddress
        {
            [Description("Gets the IP address of the ds1403 hardware.")]
            get;
        }

        /// <summary>
        /// Although the property is named Identifier, its getter is described as the serial number.
        /// It is the only non-string member here and is returned as an int.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403IdentificationInformationInternal))]
        int Identifier
        {
            [Description("Gets the serial number of the ds1403 hardware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403IdentificationInformationInternal))]
        string MACAddress
        {
            [Description("Gets the MAC address of the ds1403 hardware.")]
            get;
        }
    }
}
