using System.Collections.Generic;
using System.IO;
using torneTec.SessionManager.Interfaces;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SessionManager.LegacyHelper.NetStandard;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Collects additional configuration files.
    /// </summary>
    internal class AdditionalConfigFiles : LazyFilesSupportInformation
    {
        #region Constructors

        internal AdditionalConfigFiles()
        {
            HasAdditionalFiles = true;
        }

        #endregion

        #region Properties

		/// <inheritdoc />
        public override SupportCategory Category => SupportCategory.InstallationSettings;

		/// <inheritdoc />
        public override string DisplayName => Resources.AdditionalConfigFilesCaptions;

		/// <inheritdoc />
        public override string Documentation => Resources.AdditionalConfigFilesDoc;
		
		/// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
		protected override string[] RootFolders => new List<string>() { Path.Combine(EnvironmentInfo.CommonApplicationData, "torneTec") }.ToArray();

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new string[1] { torneTec.SessionManager.Constants.MatlabCompatibilityOverridesFileName };
		
		/// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => true;

        #endregion
    }
}
