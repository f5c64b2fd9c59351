/*
 * Declares the COM automation surface for SCALEXIO processing units, scan filters, registration
 * info, search results, sub-item property lists, substitute platforms, units and VEOS
 * offline-simulation applications, as dispatch-only interfaces that late-bound clients call by
 * member name. Each ComVisible(true) interface fixes its COM identity with a Guid and uses
 * InterfaceIsIDispatch, and every one of its members carries a MethodOrigin attribute naming the
 * type the member comes from. Objects link through properties: IPmSCALEXIOProcessingUnit hands out
 * IPmSCALEXIOIdentificationInformation and IPmSCALEXIOSoftwareInformation, and
 * IPmVEOSApplications.Item hands out IPmVEOSApplication. The collection interfaces share a Count,
 * Item and GetEnumerator shape. IPmVEOSApplicationsInternal is the one interface hidden from COM,
 * and its members mirror IPmVEOSApplications.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace torneTec.PlatformManagement.Automation
{
    /// <summary>
    /// Read-only identification values for one SCALEXIO unit, reached through
    /// IPmSCALEXIOProcessingUnit.Identification. Every member has only a getter, so a COM client
    /// can read these values but never assign them. The Guid is the interface's COM identity, so
    /// changing it stops clients that were bound to the old identifier from finding this interface.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmSCALEXIOIdentificationInformation interface (RCP/HIL device)."),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("4b98d6ef-af5d-4392-afd8-033a71410489")]
    public interface IPmSCALEXIOIdentificationInformation
    {
        /// <summary>
        /// The same name is also exposed on IPmSCALEXIOProcessingUnit.BoardName, but there its
        /// MethodOrigin is a different type and it is paired with SetBoardName. Here it is purely
        /// read-only.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOIdentificationInformationInternal))]
        string BoardName {[Description("Gets the board name of the SCALEXIO hardware.")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOIdentificationInformationInternal))]
        string BoardType {[Description("Gets the board type of the SCALEXIO hardware.")] get;}

        /// <summary>
        /// The address is returned as text rather than as a parsed address type, so clients compare
        /// or parse the string themselves.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOIdentificationInformationInternal))]
        string IPAddress {[Description("Gets the IP address of the SCALEXIO hardware.")] get;}

        /// <summary>
        /// This is the only numeric member of the interface. Its Description calls it a serial
        /// number, so it identifies a device and is not a position in any collection.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOIdentificationInformationInternal))]
        int Identifier {[Description("Gets the serial number of the SCALEXIO hardware.")] get;}

        /// <summary>
        /// Like IPAddress, the MAC address crosses COM as a plain string.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOIdentificationInformationInternal))]
        string MACAddress {[Description("Gets the MAC address of the SCALEXIO hardware.")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOIdentificationInformationInternal))]
        string ProductVariant {[Description("Gets the product variant name of the SCALEXIO hardware.")] get;}
    }

    /// <summary>
    /// Scan filter criteria for finding SCALEXIO hardware. The Descriptions say "gets or sets", but
    /// all four members are declared with a get accessor only, so through this interface a COM
    /// client can read the criteria and cannot assign them.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmSCALEXIOPlatformConnectionSettings interface (RCP/HIL device)."),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("70bdcc5a-2e27-44a1-925b-909e82a1376e")]
    public interface IPmSCALEXIOPlatformConnectionSettings
    {
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOPlatformConnectionSettingsInternal))]
        string AliasName {[Description("Gets or sets the alias name as the filter criteria for a scan.")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOPlatformConnectionSettingsInternal))]
        string BoardName { [Description("Gets or sets the board name as the filter criterion for a scan.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOPlatformConnectionSettingsInternal))]
        string IPAddress { [Description("Gets or sets the IP address as the filter criterion for a scan.")] get; }

        /// <summary>
        /// The serial-number criterion is an int, matching the type of
        /// IPmSCALEXIOIdentificationInformation.Identifier, so a value read from one can be
        /// compared directly with the other.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOPlatformConnectionSettingsInternal))]
        int Identifier { [Description("Gets or sets the serial number as the filter criterion for a scan.")] get; }

    }

    /// <summary>
    /// The main automation object for a SCALEXIO processing unit. Members whose MethodOrigin names
    /// several different types are declared directly on this interface, so a COM client reaches all
    /// of them, including board name, rack name, I/O platforms and the basic platform values,
    /// through this one dispatch interface without a cast.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmSCALEXIOProcessingUnitInternal Interface"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("4d709f00-f0a9-4388-9172-1d8ef86003c6")]
    public interface IPmSCALEXIOProcessingUnit
    {
        /// <summary>
        /// This uses the same IPmApplicationParts type that IPmVEOSApplication.ApplicationParts
        /// returns, so client code that walks application parts can serve both.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOProcessingUnitInternal))]
        IPmApplicationParts ApplicationParts { get; }

        /// <summary>
        /// Hardware details are split from identification (Identification) and software versions
        /// (Software); each is a separate object reached through its own property.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOProcessingUnitInternal))]
        IPmSCALEXIOHardwareInformation BoardHardware { [Description("Gets the hardware information object.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOProcessingUnitInternal))]
        IPmEthernetAdapters EthernetAdapters { [Description("Gets the ethernet adapter collection of the ethernet adapters.")] get; }

        /// <summary>
        /// Per its Description, this collection gathers the switches of the processing unit's I/O
        /// platforms, the same platforms that IOPlatforms lists.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOProcessingUnitInternal))]
        IPmEthernetSwitches EthernetSwitches { [Description("Returns a collection including the ethernet switches of processing unit's IO platforms.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOProcessingUnitInternal))]
        IPmSCALEXIOIdentificationInformation Identification { [Description("Gets the identification information object.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOProcessingUnitInternal))]
        IPmProperties Properties { [Description("Gets the supported property collection of the pu properties.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOProcessingUnitInternal))]
        IPmSCALEXIOSoftwareInformation Software { [Description("Gets the software information object.")] get; }

        /// <summary>
        /// Renaming is done through this method because BoardName below has only a getter. A COM
        /// client cannot assign BoardName directly and must call SetBoardName instead.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseInterfaces.IPmEditableBoardNameOwningHardwareElement))]
        void SetBoardName(string Name);

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseInterfaces.IPmEditableBoardNameOwningHardwareElement))]
        string BoardName {[Description("Gets the board name.")] get;}

        // From IPmIOPlatformSupportingPlatform
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmIOPlatformSupportingPlatform))]
        IPmIOPlatforms IOPlatforms {[Description("Gets the connected I/O platforms.")] get;}

        // From IPmRackNameOwningHardwareElement
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseInterfaces.IPmRackNameOwningHardwareElement))]
        void SetRackName(string Name);

        /// <summary>
        /// This getter is paired with the SetRackName method just above, which comes from the same
        /// origin type. The rack name changes only through that method, the same pattern IPmUnit
        /// uses.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseInterfaces.IPmRackNameOwningHardwareElement))]
        string RackName {[Description("Gets the name of the rack the hardware element belongs to.")] get;}

        // From IPmSimpleBasePlatform
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        ConnectionState ConnectionState {[Description("Gets the current connection state to indicate whether the device is connected.")] get;}

        /// <summary>
        /// DisplayName adds type information for display in the navigator. UniqueName below is the
        /// name the Platform Manager uses, so the two can differ for the same platform.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        string DisplayName {[Description("Gets the name of the platform, including type information, as shown in the navigator.")] get;}

        /// <summary>
        /// PlatformType and ConnectionState are enums. Over COM they are passed as their underlying
        /// integer values, so scripting clients see numbers unless they have the type library.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        PlatformType Type {[Description("Gets the type of the platform.")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        string UniqueName {[Description("Gets the name of the platform used in the Platform Manager.")] get;}
    }

    /// <summary>
    /// Registration data for a SCALEXIO platform. It combines a collection of processing-unit
    /// registration entries with a platform type and a custom name, each taken from a different
    /// origin type.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmSCALEXIORegistrationInfoInternal Interface"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("40148ff1-ee78-4654-bb94-fecb83423dc4")]
    public interface IPmSCALEXIORegistrationInfo
    {
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIORegistrationInfoInternal))]
        IPmProcessingUnitRegisterInfos RegistrationInfos { get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.IPmRegisterInfoBase))]
        PlatformType Type {[Description("Returns the type of the platform.")] get;}

        /// <summary>
        /// This is the only member among the SCALEXIO interfaces in this file with a setter. A COM
        /// client assigns it as a property put instead of calling a Set method.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseInterfaces.IPmRegisterInfoName))]
        string Name {[Description("Gets the custom platform, processing unit or processor board name.")] get; [Description("Sets the custom platform, processing unit or processor board name.")] set; }

    }

    /// <summary>
    /// Version and update information for a SCALEXIO unit, reached through
    /// IPmSCALEXIOProcessingUnit.Software. All six members are read-only strings.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmSCALEXIOSoftwareInformation interface (RCP/HIL device)."),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("12f063b4-19ee-40ea-95d6-5b1a9dc016a7")]
    public interface IPmSCALEXIOSoftwareInformation
    {
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOSoftwareInformationInternal))]
        string BIOSVersion {[Description("Gets the version of the BIOS")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOSoftwareInformationInternal))]
        string FPGACoreVersion {[Description("Gets the version of the core FPGA.")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOSoftwareInformationInternal))]
        string FPGAVersion {[Description("Gets the version of the FPGA.")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOSoftwareInformationInternal))]
        string FirmwareVersion {[Description("Gets the version of the firmware.")] get;}

        /// <summary>
        /// Dates are returned as strings here, unlike IPmVEOSApplication.BuildDateTime, which is a
        /// DateTime. The text format is whatever the implementation produces, so clients that need
        /// a date value must parse it.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOSoftwareInformationInternal))]
        string LastFPGAUpdate {[Description("Gets the date of the last FPGA update as a string.")] get;}

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSCALEXIOSoftwareInformationInternal))]
        string LastFirmwareUpdate {[Description("Gets the date of the last firmware update as a string.")] get;}
    }

    /// <summary>
    /// Collection of platforms found by a search. Elements come back as untyped IDispatch objects,
    /// and UniqueNames gives their names as a separate collection.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmSeekedPlatformsInternal Interface"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("df618ce8-0119-4e0b-94d8-a86344d8afc8")]
    public interface IPmSeekedPlatforms
    {
        /// <summary>
        /// Index is typed Object, so over COM it is a VARIANT. The declaration itself limits
        /// neither its kind nor its range.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSeekedPlatformsInternal))]
        [Description("Checks whether a platform exists in the platforms collection.")]
        bool Contains(Object Index);

        /// <summary>
        /// The CLR exposes an IEnumerator GetEnumerator method on a COM-visible interface as
        /// DISPID_NEWENUM. This is what lets scripting clients iterate the collection with For
        /// Each.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSeekedPlatformsInternal))]
        [Description("Returns an enumerator for the platforms collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// The MarshalAs attribute makes the result reach COM as an IDispatch pointer rather than a
        /// general VARIANT, so late-bound clients can call members on the returned platform
        /// directly.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSeekedPlatformsInternal))]
        [Description("Returns the platform from the collection specified by the index.")]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        Object Item(Object Index);

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSeekedPlatformsInternal))]
        int Count { [Description("Returns the number of platforms in the collection.")] get; }

        /// <summary>
        /// This returns the platforms' unique names as their own IPmPlatformNames collection
        /// instead of requiring a walk over Item.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSeekedPlatformsInternal))]
        [Description("Returns the collection of platform unique names.")]
        IPmPlatformNames UniqueNames { get; }
    }

    /// <summary>
    /// A collection whose elements are themselves property collections, one per sub-item. Each
    /// element is an IPmProperties object, the same type that Properties returns on processing
    /// units, units and applications.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("Interface providing access to a collection of subitem property collection like plugin IO Modules etc."),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("609005d8-0382-4667-88c2-60b00d18d5f8")]
    public interface IPmSubItemPropertyList
    {
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSubItemPropertyListInternal))]
        [Description("Gets an enumerator for the collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Per its Description, Index may be a position or a name, which fits its Object type. The
        /// result is typed IPmProperties rather than Object.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSubItemPropertyListInternal))]
        [Description("Returns a property according to the specified index or name.")]
        IPmProperties Item(Object Index);

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmSubItemPropertyListInternal))]
        int Count { [Description("Gets the number of the property collections in the collection.")] get; }
    }

    [ComVisibleAttribute(true),
    global::torneTec.Common.Types.Automation.InterfaceAccess(global::torneTec.Common.Types.Automation.AccessMemberType.Methods, "torneTec.PlatformManagement.Automation.ConfigurationAllowed"),
    Description("IPmSubstitutePlatformInternal interface"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("b3f555b9-c86a-432f-a618-a1606d53eb74")]
    public interface IPmSubstitutePlatform
    {
        // From IPmBasePlatform
        [global::torneTec.Common.Types.InterfaceGenerator.CodeInsertStaInvokerDecoration("StaInvokerDecoration")]
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        [Description("Connects the platform to the specified (virtual) hardware according to the current configuration settings.")]
        void Connect();

        /// <summary>
        /// Both Connect and Disconnect carry the CodeInsertStaInvokerDecoration attribute. None of
        /// the property getters on this interface carry it.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.CodeInsertStaInvokerDecoration("StaInvokerDecoration")]
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        [Description("Disconnects the platform from the (virtual) hardware.")]
        void Disconnect();

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        string Name { [Description("Gets the name of the device used in an experiment.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        string DisplayName { [Description("Gets the name of the device, including type information, as shown in the navigator.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        string UniqueName { [Description("Gets the name of the platform used in the Platform Manager.")] get; }

        /// <summary>
        /// IsAssignable and Capabilities come from the same IPmBasePlatform origin as Connect, so a
        /// client can read them before deciding what to call.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        bool IsAssignable { [Description("Gets a value indicating whether the platform is assignable.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        ConnectionState ConnectionState { [Description("Gets the current connection state to indicate whether the device is connected.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        Capabilities Capabilities { [Description("Gets the capabilities of the platform.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmBasePlatform))]
        PlatformType Type { [Description("Gets the type of the platform.")] get; }

        // From IPmVariableDescriptionSupportingPlatform
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVariableDescriptionSupportingPlatform))]
        object VariableDescriptions { [Description("Returns the list of variable descriptions available for the platform.")] get; }

        /// <summary>
        /// Both variable-description members are typed object and cross COM as VARIANTs. A client
        /// must know what the implementation returns in order to use them.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVariableDescriptionSupportingPlatform))]
        object ActiveVariableDescription { [Description("Returns the platform's active variable description.")] get; }
    }

    /// <summary>
    /// A named hardware unit with properties and a rack name. Unlike the platform interfaces, its
    /// Type is a free-form String instead of the PlatformType enum.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmUnit Interface"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("849a278d-7ffc-4583-a85e-9854b73d3e54")]
    public interface IPmUnit
    {
        /// <summary>
        /// Name below has only a getter, so renaming a unit goes through this method. A COM client
        /// cannot assign Name directly.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
        void SetName(String Name);

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
        String Name { [Description("Gets the name of the unit.")] get; }

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
        IPmProperties Properties { [Description("Gets the supported property collection of the platform properties.")] get; }

        /// <summary>
        /// Because Type is a string, clients compare unit types by text, not by enum value.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmUnitInternal))]
        String Type { [Description("Gets the type of the unit.")] get; }

        // From IPmRackNameOwningHardwareElement
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseInterfaces.IPmRackNameOwningHardwareElement))]
        void SetRackName(string Name);

        /// <summary>
        /// RackName here and SetRackName above share their origin type with the rack members of
        /// IPmSCALEXIOProcessingUnit, so the same client code can rename racks on either object.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.BaseInterfaces.IPmRackNameOwningHardwareElement))]
        string RackName { [Description("Gets the name of the rack the hardware element belongs to.")] get; }
    }

    /// <summary>
    /// Collection of IPmUnit-style entries. Its GetEnumerator is exposed as the COM _NewEnum
    /// member, matching the "property _NewEnum" Description.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmUnits Interface"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch),
     Guid("ba7ee52d-2bb4-43a2-bbf5-a49d23de29b2")]
    public interface IPmUnits
    {
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmUnitsInternal))]
        [Description("property _NewEnum")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Unlike the other Item methods here, Index is an int, so lookup is by position only. The
        /// result is an untyped Object without MarshalAs, so it reaches COM as a VARIANT.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmUnitsInternal))]
        [Description("Returns the registration info from the collection specified by the index.")]
        Object Item(int Index);

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmUnitsInternal))]
        int Count { [Description("Returns the number of members in the collection.")] get; }
    }

    /// <summary>
    /// A VEOS offline simulation application. Its control methods Pause, SingleStep, Start, Stop
    /// and Unload return nothing, so a client checks State afterwards to see the result.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmVEOSApplicationInternal Interface"),
     Guid("353307fc-ec7f-4ff1-8e60-7a0d36f8ee69"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmVEOSApplication
    {
        /// <summary>
        /// Each control method is a void call that returns no status, so callers learn the outcome
        /// through State or through an exception.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVEOSApplicationInternal))]
        [Description("Pauses the offline simulation application.")]
        void Pause();

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVEOSApplicationInternal))]
        [Description("Steps through the offline simulation application.")]
        void SingleStep();

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVEOSApplicationInternal))]
        [Description("Starts the offline simulation application.")]
        void Start();

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVEOSApplicationInternal))]
        [Description("Stops the offline simulation application")]
        void Stop();

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVEOSApplicationInternal))]
        [Description("Unloads the offline simulation application.")]
        void Unload();

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVEOSApplicationInternal))]
        IPmApplicationParts ApplicationParts { get; }

        /// <summary>
        /// This is the only way to read the application's state through this interface. The members
        /// after it come from IPmRealTimeApplicationBase, and BuildDateTime among them is a
        /// DateTime, which COM receives as a DATE value.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmVEOSApplicationInternal))]
        ApplicationState State {[Description("Gets the state of the offline simulation application.")] get;}
    
        // From IPmRealTimeApplicationBase
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmRealTimeApplicationBase))]
        string FullPath { get; }

        // From IPmRealTimeApplicationBase
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmRealTimeApplicationBase))]
        string Name { get; }

        // From IPmRealTimeApplicationBase
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmRealTimeApplicationBase))]
        DateTime BuildDateTime {get;}

        // From IPmRealTimeApplicationBase
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.Internal.IPmRealTimeApplicationBase))]
        IPmProperties Properties {[Description("Gets the supported property collection of the realtimeapplication properties.")] get;}
    }

    /// <summary>
    /// COM-visible counterpart of IPmVEOSApplicationsInternal below. Each member's MethodOrigin
    /// names that internal interface, and the two interfaces declare the same four members.
    /// </summary>
    [ComVisibleAttribute(true),
     Description("IPmVEOSApplicationsInternal Interface"),
     Guid("feb9f7d0-2914-43ee-aaf1-ccf4b2d55a7c"),
     InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmVEOSApplications
    {
        /// <summary>
        /// Contains takes a string name, while Item accepts an object index, so a client can test
        /// by name before fetching.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.IPmVEOSApplicationsInternal))]
        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(String RTAppName);

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.IPmVEOSApplicationsInternal))]
        [Description("Returns an enumerator for the realtime applications.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Item returns the typed IPmVEOSApplication instead of Object, so early-bound clients get
        /// its members without a cast.
        /// </summary>
        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.IPmVEOSApplicationsInternal))]
        [Description("Returns a VEOS application from the collection.")]
        IPmVEOSApplication Item(object Index);

        [global::torneTec.Common.Types.InterfaceGenerator.MethodOrigin(typeof(global::torneTec.PlatformManagement.Automation.IPmVEOSApplicationsInternal))]
        int Count { [Description("Returns the number of real-time applications in the collection.")] get; }
    }

    /// <summary>
    /// Hidden from COM by ComVisible(false). Its InterfaceDeclaration names the namespace, the
    /// public interface IPmVEOSApplications and IDispatch, which ties it to the COM-visible
    /// interface above.
    /// </summary>
    [ComVisibleAttribute(false),
     Description("IPmVEOSApplicationsInternal Interface"),
     global::torneTec.Common.Types.InterfaceGenerator.InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmVEOSApplications", System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPmVEOSApplicationsInternal
    {
        /// <summary>
        /// COM clients see only IPmVEOSApplications, so a member added here without a matching
        /// member there cannot be reached from COM.
        /// </summary>
        int Count { [Description("Returns the number of real-time applications in the collection.")] get; }

        [Description("Returns an enumerator for the realtime applications.")]
        IEnumerator GetEnumerator();

        [Description("Returns a VEOS application from the collection.")]
        IPmVEOSApplication Item(object Index);

        /// <summary>
        /// The signature matches IPmVEOSApplications.Contains exactly, so the String name lookup
        /// behaves the same through both interfaces.
        /// </summary>
        [Description("Returns True if an element that is accessible by the specified string is in the collection.")]
        bool Contains(String RTAppName);
    }
}
