// Interfaces of the session manager's installation model, written from their callers (no part
// holds them).
using System;
using System.Collections.Generic;

namespace torneTec.SessionManager.Interfaces.Enums
{
    /// <summary>Kind of an installation set.</summary>
    public enum InstallationSetKind
    {
        Undefined,
        Release,
        HeadLess,
        Default,
        // Help installations (072 PathProvider picks them out).
        HelpDesk,
        // Installations of the classic series (the support report's MATLAB overview).
        ClassicTornetecSeries,
        // Firmware archive sets and RCP/HIL releases (the firmware update engine 097 picks them out).
        FwArchive,
        FlashFirmwareArchive = FwArchive,
        SetKindFirmware = FwArchive,
        RcpHil,
        // Product kinds of installation sets (the installations module shows them by kind).
        TIC,
        RTI,
        OBI,
        RCP,
        RCPPowerTrain,
        HILIO,
        ConfigurationDesk,
        ConfigurationDeskRapidPro,
        Targetlink,
        ModelCompare,
        SystemDesk,
        TargetLinkBlockset,
        ControlDesk,
        ControlDeskPowerTrain,
        ControlDeskMediaVehicle,
        RealTimeTestingMass,
        torneTecCommonForVeos,
        torneTecCommonHilToRealtime,
        VEOS,
        VEOSDriftAnalysis,
        VehicleSimulationHilToRealtime,
        AutomationDesk,
        AutomationDeskWithOpenPythonApi,
        TORNETECPythonExtensions,
        HILAPIdotNET_XILAPIdotNET,
        SynectFileArchive,
        SynectFileArchiveEncrypted,
        SynectUserData,
        SynectHttpEncrypted,
        hp_InstallInfo,
        hp_UserData,
        hp_Remaining,
        Licensing,
        DeploymentHelper,
        FirmwareImage,
        FirmwareManager,
        Profiler,
        SensorSimDataSet,
        TornetecAutosarCompare,
        TornetecAutosarCompareInstalltree,
        CommunicationMatrixManager,
        SimulationTools,
        MagicForResim,
        ExternalDeviceEditor,
    }

    /// <summary>Platform an installation set is built for.</summary>
    public enum PlatformType
    {
        x86,
        x64,
    }

    /// <summary>How well an installation set supports a MATLAB version.</summary>
    public enum MatlabVersionSupport
    {
        NotSupported,
        NotOfficiallySupported,
        Supported,
        // States the MATLAB connection view distinguishes.
        NoSupport = NotSupported,
        SupportedByNewerInstallation = NotOfficiallySupported,
        NotShipped,
    }
}

namespace torneTec.SessionManager.Interfaces
{
    using torneTec.SessionManager.Interfaces.Enums;

    /// <summary>The session manager: knows the installation sets of this computer.</summary>
    public interface ISessionManager
    {
        /// <summary>Reads the installation sets of this computer.</summary>
        void Initialize();

        IEnumerable<IInstallationSet> InstallationSets { get; }
    }

    /// <summary>Common version data of products, extensions and installation sets.</summary>
    public interface IVersionInfo
    {
        string DisplayName { get; }
        string Description { get; }
        int MajorVersion { get; }
        int MinorVersion { get; }
        int MaintenanceVersion { get; }
        int BuildVersion { get; }
        string Version { get; }
    }

    /// <summary>A product installed in an installation set.</summary>
    public interface IProduct : IVersionInfo
    {
        string UniqueName { get; }
        string InstallationDate { get; }
        string InstallationUser { get; }
        IEnumerable<IProductExtension> ProductExtensions { get; }
        string CreateVersionString();

        /// <summary>Root folder of the product in its installation set.</summary>
        string RootDirectory { get; }

        /// <summary>The encrypted archives the product ships; none gives an empty sequence.</summary>
        IEnumerable<IEncryptedArchive> EncryptedArchives { get; }
    }

    /// <summary>A range of versions (an application version an extension fits); may exclude the range.</summary>
    public interface IVersionRange
    {
        bool IsExclusion { get; }
        bool IsAllRange { get; }
        bool IsDotRange { get; }
        Version DotRange { get; }
        bool IsLowerBoundaryUnlimited { get; }
        bool IsLowerLimitIncluded { get; }
        Version LowerLimit { get; }
        bool IsUpperBoundaryUnlimited { get; }
        bool IsUpperLimitIncluded { get; }
        Version UpperLimit { get; }
    }

    /// <summary>A maintenance extension (hotfix, patch, service pack, add-on) of a product.</summary>
    public interface IProductExtension : IVersionInfo
    {
        IProduct Product { get; }
        torneTec.SessionManager.Configuration.ExtensionKind Kind { get; }
        /// <summary>Build number below the version (0 when none).</summary>
        int SubBuildVersion { get; }
        string Date { get; }
        string User { get; }
    }

    /// <summary>An application extension installed in an installation set.</summary>
    public interface IAppExtension
    {
        string DisplayName { get; }
        Version Version { get; }
        string Description { get; }
        string UniqueName { get; }
        string RootPath { get; }
        /// <summary>Path of the extension's configuration, relative to RootPath.</summary>
        string RelConfigPath { get; }
        IInstallationSet InstallationSet { get; }
        /// <summary>The applications the extension extends, with the versions it fits.</summary>
        IEnumerable<torneTec.SessionManager.Configuration.IApplication> Applications { get; }
    }

    /// <summary>Finds the application extensions that fit an application version.</summary>
    public interface IAppExtensionQuery
    {
        IEnumerable<IAppExtension> GetAppExtensionsCompatibleWithApplication(string applicationUniqueName, Version applicationVersion);

        /// <summary>All application extensions of the installation sets.</summary>
        IEnumerable<IAppExtension> GetAllAppExtensions();
    }

    /// <summary>An installation set: one installed release in its root folder.</summary>
    public interface IInstallationSet : IVersionInfo
    {
        string GUID { get; }
        string RootDirectory { get; }
        InstallationSetKind Type { get; }
        PlatformType PlatformType { get; }
        bool IsPreRelease { get; }
        string Release { get; }
        string InstallationDate { get; }
        string InstallationUser { get; }
        bool IsActive { get; }
        bool SupportsActivation();
        bool HasEncryptedArchives();
        IEnumerable<IProduct> Products { get; }
        IEnumerable<IAppExtension> AppExtensions { get; }
        IEnumerable<string> SupportedMatlabVersions32Bit { get; }
        IEnumerable<string> SupportedMatlabVersions64Bit { get; }
        string LeastSupportedMatlabVersion32Bit { get; }
        string LeastSupportedMatlabVersion64Bit { get; }
        void Activate();
        void Deactivate();
    }
}

namespace torneTec.SessionManager.Configuration
{
    using torneTec.SessionManager.Interfaces;

    /// <summary>An application an application extension extends.</summary>
    public interface IApplication
    {
        string UniqueName { get; }
        string DisplayName { get; }
        string Description { get; }
        IEnumerable<IVersionRange> Versions { get; }
    }

    /// <summary>An item of a configuration with a four-part version (e.g. a maintenance extension).</summary>
    public interface IVersionable
    {
        int MajorVersion { get; }
        int MinorVersion { get; }
        int MaintenanceVersion { get; }
        int BuildVersion { get; }
    }

    /// <summary>Kind of a maintenance extension.</summary>
    public enum ExtensionKind
    {
        Undefined,
        Hotfix,
        Patch,
        ServicePack,
        AddOn,
    }
}
