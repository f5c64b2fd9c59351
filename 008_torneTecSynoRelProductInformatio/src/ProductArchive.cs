using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Enums;

namespace torneTec.SynoRel.ProductInformationProvider
{
    /// <summary>
    /// Represents an encrypted archive of an installed product.
    /// </summary>
    public class ProductArchive
    {
        /// <summary>
        /// The archive state is read once here, so a ProductArchive is a snapshot and does not
        /// follow later changes of the encrypted archive.
        /// </summary>
        internal ProductArchive(IEncryptedArchive encryptedArchive)
        {
            this.SourcePath = encryptedArchive.SourcePath;
            this.TargetFolderPath = encryptedArchive.TargetFolderPath;
            this.State = encryptedArchive.State;
        }

        /// <summary>
        /// Full path and file name of the archive in the product deployment folder.
        /// </summary>
        public string SourcePath { get; }

        /// <summary>
        /// Full path and folder name in the components folder that receives the unpacked contents.
        /// </summary>
        public string TargetFolderPath { get; }

        /// <summary>
        /// Kept private so callers see only the derived flags below and not the raw enum value.
        /// </summary>
        private EncryptedArchiveState State { get; }

        /// <summary>
        /// Indicates whether the encrypted archives are sync with your license or not. An encrypted archive needs to be resynchronized if ReleaseECU is required or the encryption doesn’t match your license.
        /// </summary>
        public bool IsInSync => State.HasFlag(EncryptedArchiveState.DecryptionAllowed | EncryptedArchiveState.LicenseGrantedForDecryptedArchive | EncryptedArchiveState.LicenseGrantedForExtractedArchive);

        ///<summary>
        ///There is an installation for this archive on your machine.
        /// </summary>
        public bool IsInstalled => State.HasFlag(EncryptedArchiveState.DecryptedArchiveInstalled);

        /// <summary>
        /// The archive is unzipped to the components folder on your machine but not necessarily installed..
        /// </summary>
        public bool IsExtracted => State.HasFlag(EncryptedArchiveState.DecryptedArchiveExtracted);

        /// <summary>
        /// Indicates whether, according to the torneTec HW model table, the encrypted archive is required to run the torneTec hardware or not.
        /// </summary>
        public bool RequiredToStart => State.HasFlag(EncryptedArchiveState.NecessaryToUseDsHardware);
    }
}
