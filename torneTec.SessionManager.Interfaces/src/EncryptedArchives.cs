// Encrypted archives of a product and the MATLAB integration support of the session manager,
// written from their callers (008 ProductInformationProvider, 041 InstallationSetArchive).
using System;

namespace torneTec.SessionManager.Interfaces.Enums
{
    /// <summary>State of an encrypted archive of a product.</summary>
    [Flags]
    public enum EncryptedArchiveState
    {
        None = 0,
        DecryptionAllowed = 1,
        LicenseGrantedForDecryptedArchive = 2,
        LicenseGrantedForExtractedArchive = 4,
        DecryptedArchiveInstalled = 8,
        DecryptedArchiveExtracted = 16,
        NecessaryToUseDsHardware = 32,
        // Names of the installations module for the same states.
        Installed = DecryptedArchiveInstalled,
        Decrypted = DecryptedArchiveExtracted,
        InSync = DecryptionAllowed | LicenseGrantedForDecryptedArchive | LicenseGrantedForExtractedArchive,
    }
}

namespace torneTec.SessionManager.Interfaces
{
    using torneTec.SessionManager.Interfaces.Enums;

    /// <summary>An encrypted archive in a product's deployment folder and where it is unpacked to.</summary>
    public interface IEncryptedArchive
    {
        /// <summary>Full path and file name of the archive in the product deployment folder.</summary>
        string SourcePath { get; }

        /// <summary>Full path of the folder that receives the unpacked contents.</summary>
        string TargetFolderPath { get; }

        EncryptedArchiveState State { get; }
    }
}

namespace torneTec.SessionManager.Interfaces.Internal
{
    /// <summary>MATLAB integration support of the session manager.</summary>
    public interface IMatlabIntegrationSupport
    {
        /// <summary>The config paths of the installed products for a MATLAB installation, separated by ";".</summary>
        string GetProductConfigPath(string matlabPath);
    }
}
