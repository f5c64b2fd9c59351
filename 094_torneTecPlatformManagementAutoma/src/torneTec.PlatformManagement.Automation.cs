#pragma warning disable 1591

namespace torneTec.PlatformManagement.Automation
{
    using torneTec.Common;
    using torneTec.Common.PropertyGrid;
    using torneTec.Common.Types.InterfaceGenerator;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Runtime.InteropServices;


    /// <summary>
    /// IPmVEOSIdentificationInformation interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("fdd99b52-f7a6-45f0-950f-dd2274c2a2b7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmVEOSIdentificationInformation interface.")]
    public interface IPmVEOSIdentificationInformation
    {
        /// <summary>
        /// Gets the board name of VEOS.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSIdentificationInformationInternal))]
        string BoardName
        {
            // The Description on the getter is what COM type information and property grids show,
            // so keep its text in line with the summary above when either changes.
            [Description("Gets the board name of VEOS.")]
            get;
        }

        /// <summary>
        /// Gets the board type of VEOS.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSIdentificationInformationInternal))]
        string BoardType
        {
            // This value is read-only for COM clients. The interface declares no setter, so board
            // type cannot be assigned through automation.
            [Description("Gets the board type of VEOS.")]
            get;
        }

        /// <summary>
        /// Gets the IP address of VEOS.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSIdentificationInformationInternal))]
        string IPAddress
        {
            // The address comes back as a string. This contract sets no format for it, so callers
            // should not assume IPv4 dotted notation.
            [Description("Gets the IP address of VEOS.")]
            get;
        }
    }


    /// <summary>
    /// IPmVEOSPlatformConnectionSettings interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("61fbb00c-c70c-42f0-b0ab-2a1edb90ec9a")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmVEOSPlatformConnectionSettings interface.")]
    public interface IPmVEOSPlatformConnectionSettings
    {
        /// <summary>
        /// Gets or sets the board name as the filter criterion for a scan.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSPlatformConnectionSettingsInternal))]
        string BoardName
        {
            // Only a getter is declared here, so COM clients can read this scan filter but cannot
            // assign it through this interface.
            [Description("Gets or sets the board name as the filter criterion for a scan.")]
            get;
        }

        /// <summary>
        /// Gets or sets the IP address as the filter criterion for a scan.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSPlatformConnectionSettingsInternal))]
        string IPAddress
        {
            // Like BoardName, this filter is exposed read-only. Adding a setter changes the
            // dispatch interface that registered clients were built against.
            [Description("Gets or sets the IP address as the filter criterion for a scan.")]
            get;
        }
    }


    /// <summary>
    /// IPmVEOSProcessingUnitInternal Interface
    /// </summary>
    [ComVisible(false)]
    [BaseInterfaces(new string[]
    {"IPmSimpleBasePlatform"})]
    [InterfaceDeclaration("torneTec.PlatformManagement.Automation", "IPmVEOSProcessingUnit", ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmVEOSProcessingUnitInternal Interface")]
    public interface IPmVEOSProcessingUnitInternal
    {
        // This interface is hidden from COM. InterfaceDeclaration names IPmVEOSProcessingUnit as
        // the visible counterpart, and BaseInterfaces adds the IPmSimpleBasePlatform members to
        // it. Any member added here must also appear in IPmVEOSProcessingUnit, with a MethodOrigin
        // pointing back to this type.
        IPmApplicationParts ApplicationParts  { get; }
        
        /// <summary>
        /// Gets the identification information object.
        /// </summary>
        IPmVEOSIdentificationInformation  Identification { [Description("Gets the identification information object.")] get; }

        /// <summary>
        /// Gets the supported property collection of the pu properties.
        /// </summary>
        IPmProperties  Properties { [Description("Gets the supported property collection of the pu properties.")] get; }
    }


    /// <summary>
    /// IPmVEOSProcessingUnitInternal Interface
    /// </summary>
    [ComVisible(true)]
    [Guid("62b4484d-7f4f-4b9d-ae2f-7b99ffa08404")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmVEOSProcessingUnitInternal Interface")]
    public interface IPmVEOSProcessingUnit
    {
        /// <summary>
        /// COM does not carry .NET interface inheritance into an IDispatch interface, so late-bound
        /// clients see only the members declared directly here. The internal and base-platform
        /// members are therefore repeated flat, and MethodOrigin records which interface each one
        /// comes from.
        /// </summary>
        [MethodOrigin(typeof(IPmVEOSProcessingUnitInternal))]
        IPmApplicationParts  ApplicationParts { get; }

        /// <summary>
        /// Gets the identification information object.
        /// </summary>
        [MethodOrigin(typeof(IPmVEOSProcessingUnitInternal))]
        IPmVEOSIdentificationInformation  Identification { [Description("Gets the identification information object.")] get; }

        /// <summary>
        /// Gets the supported property collection of the pu properties.
        /// </summary>
        [MethodOrigin(typeof(IPmVEOSProcessingUnitInternal))]
        IPmProperties  Properties { [Description("Gets the supported property collection of the pu properties.")] get; }

        /// <summary>
        /// Gets the current connection state to indicate whether the device is connected.
        /// </summary>
        [MethodOrigin(typeof(PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        ConnectionState  ConnectionState { [Description("Gets the current connection state to indicate whether the device is connected.")] get; }

        /// <summary>
        /// Gets the name of the platform, including type information, as shown in the navigator.
        /// </summary>
        [MethodOrigin(typeof(PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        string  DisplayName { [Description("Gets the name of the platform, including type information, as shown in the navigator.")] get; }

        /// <summary>
        /// Gets the type of the platform.
        /// </summary>
        [MethodOrigin(typeof(PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        PlatformType  Type { [Description("Gets the type of the platform.")] get; }

        /// <summary>
        /// Gets the name of the platform used in the Platform Manager.
        /// </summary>
        [MethodOrigin(typeof(PlatformManagement.Automation.BaseTypes.IPmSimpleBasePlatform))]
        string  UniqueName { [Description("Gets the name of the platform used in the Platform Manager.")] get; }
    }


    /// <summary>
    /// IPmVEOSRegisterInfoInternal interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("4e00ed9c-7d0c-459d-9bee-b088b4177a3b")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmVEOSRegisterInfoInternal interface.")]
    public interface IPmVEOSRegisterInfo
    {
        /// <summary>
        /// Gets or sets the custom platform, processing unit or processor board name.
        /// </summary>
        [MethodOrigin(typeof(PlatformManagement.Automation.BaseInterfaces.IPmRegisterInfoName))]
        string Name
        {
            // The getter and setter carry separate Descriptions, so COM type information shows
            // different text for reading and for writing.
            [Description("Gets the custom platform, processing unit or processor board name.")]
            get;
            // Assigning this name through automation changes the name used when the platform is
            // registered.
            [Description("Sets the custom platform, processing unit or processor board name.")]
            set;
        }

        /// <summary>
        /// MethodOrigin points at the interface that declares this member. Its accessors have no
        /// Description, so COM browsers show no help text for it.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisterInfoNetClient))]
        string NetClient
        {
            // The value is read as plain text. This contract defines no format for the net client
            // name.
            get;
            // The setter is exposed to COM callers, so any string, including an empty one, can
            // arrive here. This interface does not restrict it.
            set;
        }

        /// <summary>
        /// Returns the type of the platform.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisterInfoBase))]
        PlatformType Type
        {
            // This property is read-only. The platform type is fixed by the registration info
            // object and cannot be chosen by the caller.
            [Description("Returns the type of the platform.")]
            get;
        }
    }


    /// <summary>
    /// IPmVEOSSimulationTimeOptions interface.
    /// </summary>
    [ComVisible(true)]
    [Guid("75295a03-bd0a-46e9-a387-a50edcb39580")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmVEOSSimulationTimeOptions interface.")]
    public interface IPmVEOSSimulationTimeOptions
    {
        /// <summary>
        /// Sets or gets the AccelerationFactor of the offline simulation application.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSSimulationTimeOptionsInternal))]
        string AccelerationFactor
        {
            // All simulation-time options travel as strings, so the number format and unit are
            // defined by the implementing class, not by this interface. Scripts must pass text,
            // not numbers.
            [Description("Sets or gets the AccelerationFactor of the offline simulation application.")]
            get;
            // The setter has no Description of its own, so COM type information shows help text
            // only for the getter.
            set;
        }

        /// <summary>
        /// Sets or gets the break-at time of the offline simulation application.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSSimulationTimeOptionsInternal))]
        string BreakAtTime
        {
            // The break-at time is exchanged as text, like the other time options. Comparing it
            // numerically needs parsing on the caller's side.
            [Description("Sets or gets the break-at time of the offline simulation application.")]
            get;
            // As with the other time options, the setter is declared without its own Description.
            set;
        }

        /// <summary>
        /// Sets or gets the step time of the offline simulation application.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSSimulationTimeOptionsInternal))]
        string SingleStepTime
        {
            // The step time is also a string. Its unit is not fixed by this contract.
            [Description("Sets or gets the step time of the offline simulation application.")]
            get;
            // The setter is open to COM clients. Whether a value is accepted is decided by the
            // implementation, not by this declaration.
            set;
        }

        /// <summary>
        /// Sets or gets the stop time of the offline simulation application.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmVEOSSimulationTimeOptionsInternal))]
        string StopTime
        {
            // The stop time is a string, like the other time options.
            [Description("Sets or gets the stop time of the offline simulation application.")]
            get;
            // A stop time written here is independent of the break-at time. This interface does
            // not enforce any order between the two values.
            set;
        }
    }


    /// <summary>
    /// IPmXILAPIMAPortInternal Interface
    /// </summary>
    [ComVisible(true)]
    [Guid("a6f1f320-edcf-44d4-ae57-118c67ccf120")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmXILAPIMAPortInternal Interface")]
    public interface IPmXILAPIMAPort
    {
        /// <summary>
        /// Disconnect is part of the COM dispatch interface. Renaming or removing it breaks
        /// late-bound scripts that call it by name.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortInternal))]
        void Disconnect();

        /// <summary>
        /// The parameter names are exposed as written and can be used as named arguments by COM
        /// callers, so renaming them breaks such calls.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortInternal))]
        void LoadAndConfigure(string ConfigurationPath, bool ForceConfiguration);

        /// <summary>
        /// Returns the full path to the XIL API model access port configuration file currently configured.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortInternal))]
        string ConfigurationFile
        {
            // The getter returns the file currently configured, which is the path last given to
            // LoadAndConfigure as far as this contract shows.
            [Description("Returns the full path to the XIL API model access port configuration file currently configured.")]
            get;
        }

        /// <summary>
        /// Property for getting the XIL API model access port implementation.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortInternal))]
        IPmXILAPIMAPortImplementation Implementation
        {
            // The implementation is read-only here. It is chosen through
            // IPmXILAPIMAPortRegisterInfo.MAPortImplementation, not through this property.
            [Description("Property for getting the XIL API model access port implementation.")]
            get;
        }

        /// <summary>
        /// The state is exposed as the XILAPIMAPortState enumeration. Scripts that compare its
        /// numeric value depend on that enumeration's numbering.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortInternal))]
        XILAPIMAPortState State
        {
            // Only a getter is declared. The state changes through the methods of this interface,
            // not through assignment.
            get;
        }

        /// <summary>
        /// StartSimulation and StopSimulation take no arguments, so the port acts on whatever
        /// configuration LoadAndConfigure set up.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortInternal))]
        void StartSimulation();

        /// <summary>
        /// This method is the counterpart of StartSimulation. Both names are part of the dispatch
        /// contract.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortInternal))]
        void StopSimulation();
    }


    /// <summary>
    /// InitialPageType enumeration type.
    /// </summary>
    [ComVisible(true)]
    [Description("InitialPageType enumeration type.")]
    public enum InitialPageType
    {
        /// <summary>
        /// Value for the ECU-defined initial memory page. This is not applicable or supported for all variables.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_INITIAL_PAGE_TYPES_ECU_DEFINED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ECUDefined = 0,

        /// <summary>
        /// Value representing the 'working page' (http://www.cyrevik.net/standards/detail/mcd-1-xcp/ under 'IF_DATA XILPAGIN'
        /// for further information), which is the active memory page of a calibratable variable. The assigned
        /// real-time application should read this memory page regularly. A working page is currently only applicable
        /// for calibratable variables and not supported for other variables.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_INITIAL_PAGE_TYPES_WORKING_PAGE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        WorkingPage = 1,

        /// <summary>
        /// Value representing the 'reference page' (http://www.cyrevik.net/standards/detail/mcd-1-xcp/ under 'IF_DATA XILPAGIN'
        /// for further information), which is not the active
        /// memory page of a calibratable variable. A reference page is currently only applicable for calibratable
        /// variables and not supported for other variables.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_INITIAL_PAGE_TYPES_REFERENCE_PAGE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ReferencePage = 2,

        /// <summary>
        /// Value representing the tool-defined initial memory page. For each variable, the value that had been
        /// assigned to the variable when setting this option was used last will be automatically used again.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_INITIAL_PAGE_TYPES_TOOL_DEFINED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ToolDefined = 3,
    }


    /// <summary>
    /// Connection Type Enumeration
    /// </summary>
    [ComVisible(true)]
    [Description("Connection Type Enumeration")]
    public enum InterfaceConnectionType
    {
        /// <summary>
        /// Connection Type Enumeration
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_INTERFACE_CONNECTION_TYPE_BUS", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Bus = 0,

        /// <summary>
        /// Connection Type Enumeration
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_INTERFACE_CONNECTION_TYPE_NET", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Net = 1,
    }


    /// <summary>
    /// Service Type Enumeration
    /// </summary>
    [ComVisible(true)]
    [Description("Service Type Enumeration")]
    public enum MeasurementServiceType
    {
        /// <summary>
        /// Service Type Enumeration
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_CLIB_SERVICE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        CLIB_SERVICE = 0,

        /// <summary>
        /// Service Type Enumeration
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_DS_DAQ_SERVICE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DS_DAQ_SERVICE = 1,
    }


    /// <summary>
    /// MeasurementState State Enumeration
    /// </summary>
    [ComVisible(true)]
    [Description("MeasurementState State Enumeration")]
    public enum MeasurementState
    {
        /// <summary>
        /// MeasurementState State Enumeration
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEASUREMENT_STATE_STOPPED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Stopped = 0,

        /// <summary>
        /// MeasurementState State Enumeration
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEASUREMENT_STATE_RUNNING", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Running = 1,
    }


    /// <summary>
    /// Enumeration describing possible memory segment content types
    /// </summary>
    [ComVisible(true)]
    [Description("Enumeration describing possible memory segment content types")]
    public enum MemorySegmentType
    {
        /// <summary>
        /// Data page/section/segment, as defined by XCP.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_DATA", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DATA = 0,

        /// <summary>
        /// Code page/section/segment, as defined by XCP.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_CODE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        CODE = 1,

        /// <summary>
        /// Offline data page/section/segment, as defined by XCP.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_OFFLINE_DATA", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        OFFLINE_DATA = 2,

        /// <summary>
        /// NVRAM memory segment, as used by torneTec.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_VARIABLES", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        VARIABLES = 3,

        /// <summary>
        /// Unused type
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_CALIBRATION_VARIABLES", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        CALIBRATION_VARIABLES = 4,

        /// <summary>
        /// Unused type
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_SERAM", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        SERAM = 5,

        /// <summary>
        /// Unused type
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_EXCLUDE_FROM_FLASH", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        EXCLUDE_FROM_FLASH = 6,

        /// <summary>
        /// Unused type
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_MEMORY_SEGMENT_TYPES_RESERVED", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        RESERVED = 7,
    }


    /// <summary>
    /// OnlineCalibrationBehavior type enumeration.
    /// </summary>
    [ComVisible(true)]
    [Description("OnlineCalibrationBehavior type enumeration.")]
    public enum OnlineCalibrationBehavior
    {
        /// <summary>
        /// The user is requested to select an online-calibration behavior if connecting an XCP device fails.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_PROMPT_USER", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        PromptUser = 0,

        /// <summary>
        /// The working page is uploaded (WTU), and the reference page is downloaded (RTD).
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_WP_DOWNLOAD_RP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        UploadWorkingPageDownloadReferencePage = 1,

        /// <summary>
        /// The working page is downloaded (RTD), and the reference page is uploaded (WTU).
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_WP_UPLOAD_RP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DownloadWorkingPageUploadReferencePage = 2,

        /// <summary>
        /// The working page and the reference page are both downloaded (RTD).
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_WP_DOWNLOAD_RP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DownloadWorkingPageDownloadReferencePage = 3,

        /// <summary>
        /// The working page and the reference page are both uploaded (WTU).
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_WP_UPLOAD_RP", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        UploadWorkingPageUploadReferencePage = 4,

        /// <summary>
        /// Values of connected variables are uploaded (WTU).
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD_CONNECTED_VARIABLES", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        UploadConnectedVariables = 5,

        /// <summary>
        /// The numeric values of this enumeration reach COM clients as plain integers. Renumbering
        /// a member silently changes the meaning of stored or scripted values. This member has no
        /// summary, so only its resource string describes it.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_IGNORE_DIFFERENCES", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        IgnoreDifferences = 6,

        /// <summary>
        /// The resource key is looked up in the resource type and assembly named in the attribute.
        /// Renaming either one leaves this value without a localized text.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_UPLOAD", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Upload = 7,

        /// <summary>
        /// Download is 8 and DownloadConnectedVariables is 9. The values are not grouped by
        /// direction, so range checks on the number do not work.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        Download = 8,

        /// <summary>
        /// Values of connected variables are downloaded (RTD).
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_ONLINE_CALIBRATION_BEHAVIOR_DOWNLOAD_CONNECTED_VARIABLES", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        DownloadConnectedVariables = 9,
    }


    /// <summary>
    /// Enumeration of platform page access kinds
    /// </summary>
    [ComVisible(true)]
    [Description("Enumeration of platform page access kinds")]
    public enum PageAccessType
    {
        /// <summary>
        /// PageAccessType is not a Flags enumeration. ReadWrite is 2, not ReadOnly | WriteOnly,
        /// which would be 0 | 1 = 1, the same as WriteOnly. Compare values for equality only.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_ACCESS_TYPE_READ_ONLY", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ReadOnly = 0,

        /// <summary>
        /// WriteOnly is 1. Bitwise tests against ReadWrite (2) give the wrong result: 2 &amp; 1 =
        /// 0.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_ACCESS_TYPE_WRITE_ONLY", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        WriteOnly = 1,

        /// <summary>
        /// The numeric value is part of the COM contract. Keep it at 2.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_ACCESS_TYPE_READ_WRITE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ReadWrite = 2,
    }


    /// <summary>
    /// PageConcept type enumeration.
    /// </summary>
    [ComVisible(true)]
    [Flags]
    [Description("PageConcept type enumeration.")]
    public enum PageConcept
    {
        /// <summary>
        /// No supported concept of switching between memory pages by using predefined memory state, but can
        /// be combined with the ability to switch memory pages explicitly (e.g. by using the function XCP_SetActivePage).
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_CONCEPT_NONE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        None = 0,

        /// <summary>
        /// Used - the reference page of a calibration segment is the active memory page and the working page is inactive.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_CONCEPT_REFERENCE_PAGE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ReferencePage = 1,

        /// <summary>
        /// The default. Working page of a calibration segment is the active memory page and the
        /// reference page is inactive.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_CONCEPT_WORKING_PAGE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        WorkingPage = 2,

        /// <summary>
        /// If both pages are identically initialized, switching between reference and working page
        /// is always successful.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_CONCEPT_REFERENCE_PAGE_WORKING_PAGE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ReferencePage_WorkingPage = 3,
    }


    /// <summary>
    /// Enumeration of platform page types
    /// </summary>
    [ComVisible(true)]
    [Description("Enumeration of platform page types")]
    public enum PageType
    {
        /// <summary>
        /// PageType numbers pages differently from InitialPageType. Here ReferencePage is 0 and
        /// WorkingPage is 1, but in InitialPageType they are 2 and 1, so never cast between the
        /// two.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_TYPES_REFERENCE_PAGE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        ReferencePage = 0,

        /// <summary>
        /// WorkingPage happens to be 1 in both PageType and InitialPageType, but ReferencePage is
        /// not equal in the two, so matching by number is only coincidentally right for this
        /// member.
        /// </summary>
        [LocalizableEnumDescription("IDS_ENUM_PAGE_TYPES_WORKING_PAGE", "torneTec.PlatformManagement.Automation.BaseTypes.Resources.EnumResources", "torneTec.InterfaceDefinitions.PlatformManagement.Automation30")]
        WorkingPage = 1,
    }


    /// <summary>
    /// IPmXILAPIMAPortRegisterInfoInternal Interface
    /// </summary>
    [ComVisible(true)]
    [Guid("d84c38c0-5d68-4e9b-b01c-10cb78d71ebd")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmXILAPIMAPortRegisterInfoInternal Interface")]
    public interface IPmXILAPIMAPortRegisterInfo
    {
        /// <summary>
        /// Returns the available XIL model access port implementations.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortRegisterInfoInternal))]
        IPmXILAPIMAPortImplementations AvailableMAPortImplementations
        {
            // This collection lists the choices for MAPortImplementation. It supports Count, Item
            // and enumeration through IPmXILAPIMAPortImplementations.
            [Description("Returns the available XIL model access port implementations.")]
            get;
        }

        /// <summary>
        /// Property to specify the XIL model access port implementation that is used for assignment.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortRegisterInfoInternal))]
        IPmXILAPIMAPortImplementation MAPortImplementation
        {
            // The implementation selected here is the one used when the port is assigned. Its
            // value is expected to come from AvailableMAPortImplementations.
            [Description("Property to specify the XIL model access port implementation that is used for assignment.")]
            get;
            // The setter accepts any IPmXILAPIMAPortImplementation reference from COM callers.
            // This declaration does not check whether it belongs to the available collection.
            set;
        }

        /// <summary>
        /// Returns the type of the platform.
        /// </summary>
        [MethodOrigin(typeof(IPmRegisterInfoBase))]
        PlatformType Type
        {
            // The type is fixed by the registration info object and is read-only for callers.
            [Description("Returns the type of the platform.")]
            get;
        }
    }


    /// <summary>
    /// IPmXILAPIMAPortImplementationInternal interface (XIL API device).
    /// </summary>
    [ComVisible(true)]
    [Guid("859a23be-232c-4b90-83e9-c2f7f015f275")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmXILAPIMAPortImplementationInternal interface (XIL API device).")]
    public interface IPmXILAPIMAPortImplementation
    {
        /// <summary>
        /// Returns the product name of the XIL API model access port implementation.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortImplementationInternal))]
        string ProductName
        {
            // All identification values of an implementation are read-only strings.
            [Description("Returns the product name of the XIL API model access port implementation.")]
            get;
        }

        /// <summary>
        /// Returns the product version of the XIL API model access port implementation.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortImplementationInternal))]
        string ProductVersion
        {
            // ProductVersion is the implementation's own release, while Version is the XIL API
            // version it implements. They are separate values.
            [Description("Returns the product version of the XIL API model access port implementation.")]
            get;
        }

        /// <summary>
        /// Returns the vendor name of the XIL API model access port implementation.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortImplementationInternal))]
        string VendorName
        {
            // The vendor name is returned as reported by the implementation.
            [Description("Returns the vendor name of the XIL API model access port implementation.")]
            get;
        }

        /// <summary>
        /// Returns the XIL API version of the XIL API model access port implementation.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortImplementationInternal))]
        string Version
        {
            // This is the XIL API version as text. Compare it as a string or parse it, but do not
            // assume a numeric type.
            [Description("Returns the XIL API version of the XIL API model access port implementation.")]
            get;
        }
    }


    /// <summary>
    /// IPmXILAPIMAPortImplementationsInternal interface (XIL API device).
    /// </summary>
    [ComVisible(true)]
    [Guid("2dcfb559-8538-46ed-8ac8-088a9828d13d")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Description("IPmXILAPIMAPortImplementationsInternal interface (XIL API device).")]
    public interface IPmXILAPIMAPortImplementations
    {
        /// <summary>
        /// Returns an enumerator for the XIL model access port implementation collection.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortImplementationsInternal))]
        [Description("Returns an enumerator for the XIL model access port implementation collection.")]
        IEnumerator GetEnumerator();

        /// <summary>
        /// Returns the XIL model access port implementation from the collection specified by the index.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortImplementationsInternal))]
        [Description("Returns the XIL model access port implementation from the collection specified by the index.")]
        IPmXILAPIMAPortImplementation Item(int Index);

        /// <summary>
        /// Returns the number of XIL model access port implementations in the collection.
        /// </summary>
        [MethodOrigin (typeof(PlatformManagement.Automation.Internal.IPmXILAPIMAPortImplementationsInternal))]
        int Count
        {
            // Count together with Item and GetEnumerator makes this a COM-style collection. .NET
            // interop maps a GetEnumerator method returning IEnumerator to the enumeration
            // dispatch id, which lets scripting clients use For Each on it.
            [Description("Returns the number of XIL model access port implementations in the collection.")]
            get;
        }
    }
}
