using System.Collections.Generic;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Properties;

namespace torneTec.SupportManager.InformationProvider.InstallationSettings
{
    /// <summary>
    /// Collects config files.
    /// </summary>
    internal class ConfigFiles : LazyFilesSupportInformation
    {
        #region Fields

        /// <summary>
        /// Supplied by the caller. It is used each time RootFolders is read, so the list follows
        /// the current installation sets.
        /// </summary>
        private readonly SupportManager supportManager;
        #endregion
        
        #region Constructors

        internal ConfigFiles(SupportManager supportManager)
        {
            HasAdditionalFiles = true;
            this.supportManager = supportManager;
        }
        #endregion
        
        #region Properties

		/// <inheritdoc />
        public override SupportCategory Category => SupportCategory.InstallationSettings;

		/// <inheritdoc />
        public override string DisplayName => Resources.ConfigFilesCaption;

		/// <inheritdoc />
        public override string Documentation => Resources.ConfigFilesDoc;
		
		/// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders
        {
            get
            {
                List<string> rootFolders = new List<string>();
                // Each set adds RootDirectory + "\InstallationSet\Info", for example
                // C:\Sets\A\InstallationSet\Info. With no sets, the array is empty and nothing is
                // searched.
                foreach (var installationSet in supportManager.InstallationSets)
                {
                    string additionalFilesDirectory = installationSet.RootDirectory;
                    rootFolders.Add(additionalFilesDirectory + "\\InstallationSet\\Info");
                }

                return rootFolders.ToArray();
            }
        }
        
        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new[] { "*.xml" };
		
		/// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => true;

        #endregion
    }
}
