using System;
using torneTec.SessionManager;
using torneTec.SessionManager.Interfaces.Support;
using torneTec.SupportManager.Services;

namespace torneTec.SupportManager.InformationProvider.Logging
{
    /// <summary>
    /// Collects message handler log file information.
    /// </summary>
    internal class LogFiles : FilesSupportInformation
    {
        #region Constructors

        internal LogFiles()
        {
            HasAdditionalFiles = true;
        }
        #endregion
        
        #region Properties
        
        /// <inheritdoc />
        public override SupportCategory Category => SupportCategory.Logging;
        
        /// <inheritdoc />
        public override string DisplayName => Properties.Resources.LogFilesCaption;

        /// <inheritdoc />
        public override string Documentation => Properties.Resources.LogFilesDoc;

        /// <summary>
        /// Gets the root folders.
        /// </summary>
        /// <returns>The root folders.</returns>
        protected override string[] RootFolders
        {
            get
            {
                // The config folder comes from TORNETEC_CONFIG. If that is unset or empty, it
                // falls back to TORNETEC_ROOT + "\Config", for example C:\Mb becomes C:\Mb\Config.
                string result = Paths.CommonApplicationData.MessageHandler;
                string additionalFilesDirectory = Environment.GetEnvironmentVariable("TORNETEC_CONFIG");
				if(string.IsNullOrEmpty(additionalFilesDirectory) == true)
				{
		            additionalFilesDirectory = Environment.GetEnvironmentVariable("TORNETEC_ROOT");
					if(string.IsNullOrEmpty(additionalFilesDirectory) == false)
					{
						additionalFilesDirectory = string.Format("{0}\\Config", additionalFilesDirectory);
					}
				}
                // When neither variable is set, only the message handler folder is searched.
                if (string.IsNullOrEmpty(additionalFilesDirectory) == false)
                {
                    return new[] { result, additionalFilesDirectory };
                }

                return new[] { result };
            }
        }

        /// <summary>
        /// Gets the search patterns.
        /// </summary>
        /// <returns>The search patterns.</returns>
        protected override string[] SearchPatterns => new[] { "*.log" };

        /// <summary>
        /// Gets a value indicating whether the search should be done recursively.
        /// </summary>
        /// <returns> true if recursive.</returns>
        protected override bool SearchRecursively => true;

        #endregion
    }
}
