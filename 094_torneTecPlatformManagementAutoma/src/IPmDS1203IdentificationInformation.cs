/*
 * Gives COM automation clients the identity of a DS1203 board: board name, DS number, IP and MAC
 * addresses and a numeric identifier. All five read-only members are tagged with
 * IPmDS1203IdentificationInformationInternal as their origin. Clients reach this interface through
 * the Identification property of the DS1203 processing unit.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    [Description("Interface to access the DS1203 identification information.")]
    [ComVisible(true)]
    [Guid("2ddaf103-ec6f-4cb4-898a-f2c7032df7a3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1203IdentificationInformation
    {
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203IdentificationInformationInternal))]
        string BoardName
        {
            [Description("Gets the board name of the ds1203 hardware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203IdentificationInformationInternal))]
        string DSNumber
        {
            [Description("Gets the DS number of the ds1203 hardware.")]
            get;
        }

        /// <summary>
        /// The IP address and the MAC address are plain strings, so callers get no parsed address
        /// object and must handle the text format themselves.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203IdentificationInformationInternal))]
        string IPAddress
        {
            [Description("Gets the IP address of the ds1203 hardware.")]
            get;
        }

        /// <summary>
        /// Although the property is named Identifier, its getter is described as the serial number.
        /// It is the only non-string member here and is returned as an int.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203IdentificationInformationInternal))]
        int Identifier
        {
            [Description("Gets the serial number of the ds1203 hardware.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203IdentificationInformationInternal))]
        string MACAddress
        {
            [Description("Gets the MAC address of the ds1203 hardware.")]
            get;
        }
    }
}
