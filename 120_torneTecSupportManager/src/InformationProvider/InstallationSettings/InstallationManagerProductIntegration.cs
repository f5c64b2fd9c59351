using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

#nullable enable

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Concrete implementation of the support information about the Integration
    /// of software products in the Installation Manager, typically located at 
    /// %ProgramData%\torneTec\InstallationManager\Data\*.xml
    /// </summary>
    internal class InstallationManagerProductIntegration : FilesSupportInformation
    {
        /// <summary>
        /// Creates a new instance of the InstallationManagerProductIntegration class.
        /// </summary>
        internal InstallationManagerProductIntegration() : base()
        {
            // Marks that this item adds files to the support output besides its text.
            this.HasAdditionalFiles = true;
        }

        #region ISupportInformation overrides
        public override SupportCategory Category => SupportCategory.InstallationSetting;

        public override string DisplayName => Resources.InstallationManagerProductIntegrationCaption;

        public override string Documentation => Resources.InstallationManagerProductIntegrationDoc;
        #endregion

        #region FilesSupportInformation overrides
        /// <inheritdoc />
        protected override string[] RootFolders => new string[]
        {
            Paths.CommonApplicationData.CustomInstallationSets,
            Paths.CommonApplicationData.CustomLicenseMap
        };

        /// <inheritdoc />
        protected override string[] SearchPatterns => new string[]
        {
            "*.xml",
        };

        /// <inheritdoc />
        protected override bool SearchRecursively => true;
        #endregion
    }
}
