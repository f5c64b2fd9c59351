namespace torneTec.PlatformManagement.Automation {
    using torneTec.Common.Types.InterfaceGenerator;
    using torneTec.PlatformManagement.Automation.BaseTypes;
    using torneTec.PlatformManagement.Automation.Internal;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    ///<summary>
    /// Interface to access the DS1202 processing unit.
    ///</summary>
    [Description("Interface to access the DS1202 processing unit.")]
    [Guid("354edd88-f3ed-44e6-83af-942d015aeadb")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmDS1202ProcessingUnit {

        ///<summary>
        /// Returns the application part collection.
        ///</summary>
        [MethodOrigin(typeof(IPmDS1202ProcessingUnitInternal))]
        IPmApplicationParts ApplicationParts { get; }

        ///<summary>
        /// Returns the hardware information object.
        ///</summary>
        [MethodOrigin(typeof(IPmDS1202ProcessingUnitInternal))]
        IPmDS1202HardwareInformation BoardHardware {
            // This getter returns a sub-object. Script calls chain through it, for example
            // BoardHardware.Frequency.
            [Description("Gets the hardware information object.")]
            get;
        }

        ///<summary>
        /// Returns the identification information object.
        ///</summary>
        [MethodOrigin(typeof(IPmDS1202ProcessingUnitInternal))]
        IPmDS1202IdentificationInformation Identification {
            // The identification details live in their own interface with their own GUID.
            [Description("Gets the identification information object.")]
            get;
        }

        ///<summary>
        /// Returns the supported property collection of the pu properties.
        ///</summary>
        [MethodOrigin(typeof(IPmDS1202ProcessingUnitInternal))]
        IPmProperties Properties {
            // Properties is typed as IPmProperties, like the properties of application parts.
            [Description("Gets the supported property collection of the pu properties.")]
            get;
        }

        ///<summary>
        /// Returns the software information object.
        ///</summary>
        [MethodOrigin(typeof(IPmDS1202ProcessingUnitInternal))]
        IPmDS1202SoftwareInformation Software {
            // The return type is IPmDS1202SoftwareInformation.
            [Description("Gets the software information object.")]
            get;
        }

        ///<summary>
        /// Returns the connected I/O platforms.
        ///</summary>
        [MethodOrigin(typeof(IPmIOPlatformSupportingPlatform))]
        IPmIOPlatforms IOPlatforms {
            // IOPlatforms comes from the I/O-supporting platform interface, not from
            // IPmDS1202ProcessingUnitInternal.
            [Description("Gets the connected I/O platforms.")]
            get;
        }

        /// <summary>
        /// Returns the current connection state.
        /// </summary>
        [MethodOrigin(typeof(IPmSimpleBasePlatform))]
        ConnectionState ConnectionState {
            // ConnectionState reports whether the device is connected.
            [Description("Gets the current connection state to indicate whether the device is connected.")]
            get;
        }

        ///<summary>
        /// Returns the platform's display name.
        ///</summary>
        [MethodOrigin(typeof(IPmSimpleBasePlatform))]
        string DisplayName {
            // DisplayName includes the type information shown in the navigator.
            [Description("Gets the name of the platform, including type information, as shown in the navigator.")]
            get;
        }

        ///<summary>
        /// Returns the platforms type.
        ///</summary>
        [MethodOrigin(typeof(IPmSimpleBasePlatform))]
        PlatformType Type {
            // Type returns the same PlatformType enum used elsewhere.
            [Description("Gets the type of the platform.")]
            get;
        }

        ///<summary>
        /// Returns the platforms unique name.
        ///</summary>
        [MethodOrigin(typeof(IPmSimpleBasePlatform))]
        string UniqueName {
            // UniqueName is the name used in the Platform Manager.
            [Description("Gets the name of the platform used in the Platform Manager.")]
            get;
        }
    }
}
