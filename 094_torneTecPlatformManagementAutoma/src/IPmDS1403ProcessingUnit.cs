/*
 * Acts as the COM automation entry point for one DS1403 processing unit and joins members from
 * four origin interfaces into one IDispatch view. Navigation properties hand out the DS1403
 * hardware, identification and software interfaces. They also hand out collections for application
 * parts, Ethernet adapters, Ethernet switches, properties and connected I/O platforms. BoardName
 * is read-only, and the name changes only through SetBoardName. IPmSimpleBasePlatform supplies the
 * connection state, display name, platform type and unique name.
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
    [Description("IPmDS1403ProcessingUnitInternal Interface")]
    [ComVisible(true)]
    [Guid("70f14f46-9435-4f19-9846-2238fde03b27")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1403ProcessingUnit
    {
        /// <summary>
        /// Returns the application parts collection. Unlike the other members, its getter carries
        /// no Description attribute.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmApplicationParts ApplicationParts
        {
            get;
        }

        /// <summary>
        /// Returns the DS1403-specific hardware interface, so callers reach CPU, memory, frequency
        /// and core data from here.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmDS1403HardwareInformation BoardHardware
        {
            [Description("Gets the hardware information object.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmEthernetAdapters EthernetAdapters
        {
            [Description("Gets the ethernet adapter collection of the ethernet adapters.")]
            get;
        }

        /// <summary>
        /// The DS1203 processing unit has no counterpart to this member. Its description says the
        /// switches are collected from the I/O platforms of this processing unit, not from the unit
        /// itself.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmEthernetSwitches EthernetSwitches
        {
            [Description("Returns a collection including the ethernet switches of processing unit\'s IO platforms.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmHostInterfaceInformation HostInterface
        {
            [Description("Gets the software information object.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmDS1403IdentificationInformation Identification
        {
            [Description("Gets the identification information object.")]
            get;
        }

        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmProperties Properties
        {
            [Description("Gets the supported property collection of the pu properties.")]
            get;
        }

        /// <summary>
        /// Returns the DS1403 software interface, which exposes only the firmware version.
        /// </summary>
        [torneTec.Common.Types.InterfaceGenerator.MethodOriginAttribute(typeof(IPmDS1403ProcessingUnitInternal))]
        IPmDS1403SoftwareInformation Software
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
        /// The I/O platforms connected to this unit, which are also the source of the
        /// EthernetSwitches collection above.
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
