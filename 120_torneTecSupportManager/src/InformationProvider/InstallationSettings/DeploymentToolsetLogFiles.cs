using System.IO;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Collects the Deployment Toolset log files.
    /// </summary>
    internal class DeploymentToolsetLogFiles : FilesSupportInformation
    {
        #region Constructors

        internal DeploymentToolsetLogFiles()
        {
            HasAdditionalFiles = true;
        }

        #endregion
        
        #region Properties

        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.InstallationSettings;

		/// <inheritdoc />
        public override string DisplayName => Resources.DeploymentToolsetLogFilesCaption;

		/// <inheritdoc />
        public override string Documentation => Resources.DeploymentToolsetLogFilesDoc;
		
        /// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders => new[] { Path.Combine(Paths.CommonApplicationData.Tornetec, "DeploymentToolSet", "Logs") };

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new [] { "*.*" };

        /// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => true;

        #endregion
    }
}
