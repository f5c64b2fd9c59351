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

    /// <summary>A maintenance extension (hotfix, patch, service pack, add-on) of a product.</summary>
    public interface IProductExtension : IVersionInfo
    {
        IProduct Product { get; }
        torneTec.SessionManager.Configuration.ExtensionKind Kind { get; }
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
    }

    /// <summary>Finds the application extensions that fit an application version.</summary>
    public interface IAppExtensionQuery
    {
        IEnumerable<IAppExtension> GetAppExtensionsCompatibleWithApplication(string applicationUniqueName, Version applicationVersion);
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
