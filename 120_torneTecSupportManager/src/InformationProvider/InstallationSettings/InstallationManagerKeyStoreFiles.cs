using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

#nullable enable

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Support information about the LicenseKeyStore folder and the files it 
    /// contains files typically located at 
    /// "%ProgramData%\torneTec\InstallationManager\Data\LicenseKeyStore\*.*"
    /// </summary>
    internal class InstallationManagerKeyStoreFiles : FilesSupportInformation
    {
        /// <summary>
        /// Creates a new instance of the InstallationManagerKeyStoreFiles class.
        /// </summary>
        internal InstallationManagerKeyStoreFiles() : base()
        {
            // Marks that this item adds files to the support output besides its text.
            this.HasAdditionalFiles = true;
        }
        #region ISupportInformation overrides

        public override SupportCategory Category => SupportCategory.InstallationSetting;

        public override string DisplayName => Resources.InstallationManagerKeyStoreFilesCaption;

        public override string Documentation => Resources.InstallationManagerKeyStoreFilesDoc;
        #endregion

        #region FilesSupportInformation overrides
        protected override string[] RootFolders => new string[]
        {
            Paths.CommonApplicationData.InstallationManagerLicenseKeyStore
        };

        protected override string[] SearchPatterns => new string[]
        {
            "*.*"           // Collect anything the folder contains
        };

        /// <summary>
        /// Recursive, so nested key store folders are collected as well.
        /// </summary>
        protected override bool SearchRecursively => true;
        #endregion
    }
}
