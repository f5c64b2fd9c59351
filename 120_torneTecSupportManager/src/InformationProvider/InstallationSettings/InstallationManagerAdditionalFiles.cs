/*
 * Registers every file under the installation manager data folder, including all subfolders, as a
 * lazily collected file-based support item in the installation settings category.
 */
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

#nullable enable

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    internal class InstallationManagerAdditionalFiles : LazyFilesSupportInformation
    {
        #region FilesSupportInformation overrides

        protected override string[] RootFolders => new string[]
        {
            Paths.CommonApplicationData.InstallationManagerData
        };

        /// <summary>
        /// The single *.* pattern matches any file name, and because SearchRecursively is true
        /// below, the search also covers every nested folder under the root.
        /// </summary>
        protected override string[] SearchPatterns => new string[]
        {
            "*.*",
        };

        protected override bool SearchRecursively => true;

        #endregion

        #region ISupportInformation overrides

        public override SupportCategory Category => SupportCategory.InstallationSetting;

        public override string DisplayName => Resources.InstallationManagerAdditionalFilesCaption;

        public override string Documentation => Resources.InstallationManagerAdditionalFilesDoc;

        #endregion
    }
}
