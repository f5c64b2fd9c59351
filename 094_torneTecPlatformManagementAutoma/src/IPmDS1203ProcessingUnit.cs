/*
 * Acts as the COM automation entry point for one DS1203 processing unit and joins members from
 * four origin interfaces into one IDispatch view. Navigation properties hand out the DS1203
 * hardware, identification and software interfaces. They also hand out collections for application
 * parts, Ethernet adapters, properties and connected I/O platforms. BoardName is read-only, and
 * the name changes only through SetBoardName. IPmSimpleBasePlatform supplies the connection state,
 * display name, platform type and unique name.
 */
namespace torneTec.PlatformManagement.Automation
{
    using torneTec.PlatformManagement.Automation.BaseInterfaces;
    using torneTec.PlatformManagement.Automation.BaseTypes;
    using torneTec.PlatformManagement.Automation.Internal;
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid is the fixed COM identity of this interface. Because clients bind through IDispatch
    /// by member name, renaming any member here breaks existing automation scripts.
    /// </summary>
    [Description("Interface to access the DS1203 processing unit.")]
    [ComVisible(true)]
    [Guid("1141cabf-51bc-47fa-8ad2-afaa987ed3b5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1203ProcessingUnit
    {
        /// <summary>
        /// Returns the application parts collection. Unlike the other members, its getter carries
        /// no Description attribute.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203ProcessingUnitInternal))]
        IPmApplicationParts ApplicationParts
        {
            get;
        }

        /// <summary>
        /// Returns the DS1203-specific hardware interface, so callers reach CPU, memory, frequency
        /// and core data from here.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203ProcessingUnitInternal))]
        IPmDS1203HardwareInformation BoardHardware
        {
            [Description("Gets the hardware information object.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203ProcessingUnitInternal))]
        IPmEthernetAdapters EthernetAdapters
        {
            [Description("Gets the ethernet adapter collection of the ethernet adapters.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203ProcessingUnitInternal))]
        IPmHostInterfaceInformation HostInterface
        {
            [Description("Gets the software information object.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203ProcessingUnitInternal))]
        IPmDS1203IdentificationInformation Identification
        {
            [Description("Gets the identification information object.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203ProcessingUnitInternal))]
        IPmProperties Properties
        {
            [Description("Gets the supported property collection of the pu properties.")]
            get;
        }

        /// <summary>
        /// Returns the DS1203 software interface, which exposes only the firmware version.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1203ProcessingUnitInternal))]
        IPmDS1203SoftwareInformation Software
        {
            [Description("Gets the software information object.")]
            get;
        }

        /// <summary>
        /// BoardName below has only a getter, so this method is the only member of this interface
        /// that changes the board name. Both members come from
        /// IPmEditableBoardNameOwningHardwareElement.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEditableBoardNameOwningHardwareElement))]
        void SetBoardName(string Name);

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmEditableBoardNameOwningHardwareElement))]
        string BoardName
        {
            [Description("Gets the board name.")]
            get;
        }

        /// <summary>
        /// The I/O platforms connected to this unit. For an adapter that is not onboard,
        /// IPmEthernetAdapter.Owner is described as returning its I/O platform instead of the
        /// processing unit.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmIOPlatformSupportingPlatform))]
        IPmIOPlatforms IOPlatforms
        {
            [Description("Gets the connected I/O platforms.")]
            get;
        }

        /// <summary>
        /// This member and the three after it come from IPmSimpleBasePlatform. ConnectionState
        /// reports whether the device is currently connected.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmSimpleBasePlatform))]
        ConnectionState ConnectionState
        {
            [Description("Gets the current connection state to indicate whether the device is connected.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmSimpleBasePlatform))]
        string DisplayName
        {
            [Description("Gets the name of the platform, including type information, as shown in the navigator.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmSimpleBasePlatform))]
        PlatformType Type
        {
            [Description("Gets the type of the platform.")]
            get;
        }

        /// <summary>
        /// UniqueName is the name the Platform Manager uses. DisplayName also carries type
        /// information for the navigator, so the two strings are not interchangeable.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmSimpleBasePlatform))]
        string UniqueName
        {
            [Description("Gets the name of the platform used in the Platform Manager.")]
            get;
        }
    }
}
