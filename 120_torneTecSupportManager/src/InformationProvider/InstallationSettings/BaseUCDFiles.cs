using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Collects ucd configuration files.
    /// </summary>
    internal class BaseUCDFiles : LazyFilesSupportInformation
    {
        #region Constructors

        internal BaseUCDFiles()
        {
            HasAdditionalFiles = true;
        }

        #endregion

        #region Properties

		/// <inheritdoc />
        public override SupportCategory Category => SupportCategory.InstallationSettings;

		/// <inheritdoc />
        public override string DisplayName => Resources.BaseUCDFilesCaption;

		/// <inheritdoc />
        public override string Documentation => Resources.BaseUCDFilesDoc;
		
		/// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders => new [] { Paths.CommonApplicationData.Tornetec };

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new[] { "*.ucd" };

		/// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => true;
        #endregion
    }
}
