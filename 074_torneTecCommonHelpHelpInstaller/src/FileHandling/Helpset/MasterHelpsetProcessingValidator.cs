/*
 * Decides whether a master helpset may be installed over whatever is already installed. It uses
 * file locations from CobriliPathService and the metadata from the master reader. Installation
 * proceeds when no index file exists, when the ignore-version marker was found, when the installed
 * version text is empty, or when the new version is equal or newer. It is blocked when the new
 * version is older, when Version is null, or when any exception is thrown. Validate has to run
 * after the reader's Read so that IgnoreVersion and Version are filled.
 */
using System;
using System.IO;
using torneTec.Common.Help.HelpAbsLayerHelper.HelpInstaller;
using torneTec.Common.Help.HelpAbsLayerHelper.Logging;
using torneTec.Common.Help.HelpInstaller.FileHandling.Interfaces;

namespace torneTec.Common.Help.HelpInstaller.FileHandling.Helpset
{
    public class MasterHelpsetProcessingValidator
    {
        private readonly ILogger logger;
        private readonly IMasterHelpsetMetaData masterHelpsetMetaData;

        /// <summary>
        /// False until Validate runs, and false after any blocked or failed check.
        /// </summary>
        public bool Proceed { get; private set; }

        public MasterHelpsetProcessingValidator(ILogger logger, IMasterHelpsetMetaData masterHelpsetMetaData)
        {
            this.logger = logger;
            this.masterHelpsetMetaData = masterHelpsetMetaData;
        }

        public void Validate()
        {
            this.Proceed = this.ValidateInstallation();
        }

        private bool ValidateInstallation()
        {
            try
            {
                CobriliPathService cobriliPath = new CobriliPathService(this.logger);

                // With no index file, this counts as a fresh install and no versions are compared.
                if (!File.Exists(cobriliPath.MasterHelpsetIndexFile))
                {
                    this.logger.Log($"No Master Helpset installed. Proceed.", MessageType.Info);
                    return true;
                }
                this.logger.Log($"Found Master Helpset index file at: {cobriliPath.MasterHelpsetIndexFile}", MessageType.Info);

                // The force marker bypasses the downgrade check entirely, so an older version can
                // replace a newer one.
                if (this.masterHelpsetMetaData.IgnoreVersion)
                {
                    this.logger.Log($"Installation is forced. Proceed.", MessageType.Info);
                    return true;
                }

                MasterHelpsetVersion installedMasterVersion;
                // A missing version file is treated as the oldest known version, so most packages
                // will pass the comparison below.
                if (!File.Exists(cobriliPath.InstalledMasterHelpsetVersionFile))
                {
                    installedMasterVersion = new MasterHelpsetVersion("2017.2.1.version");
                    this.logger.Log($"Installed version file not found. Using fallback: {"2017.2.1.version"}", MessageType.Warning);
                }
                else
                {
                    // The installed file's name, extension included, is parsed as the version, for
                    // example "2019.1.0.version".
                    installedMasterVersion = new MasterHelpsetVersion(Path.GetFileName(cobriliPath.InstalledMasterHelpsetVersionFile));
                }
               
                if (string.IsNullOrEmpty(installedMasterVersion.ToString()))
                {
                    this.logger.Log($"Installed version is null or empty. Proceed.", MessageType.Warning);
                    return true;
                }

                // Example: installing 2019.1.0 over installed 2017.2.1 proceeds, while the reverse
                // is blocked below.
                if (this.masterHelpsetMetaData.Version != null && this.masterHelpsetMetaData.Version.IsEqualOrNewerAs(installedMasterVersion))
                {
                    this.logger.Log($"Version to install '{this.masterHelpsetMetaData.Version}' is equal or newer than " +
                                    $"installed version '{installedMasterVersion}'. Proceed.", MessageType.Info);
                    return true;
                }
                this.logger.Log($"Version '{this.masterHelpsetMetaData.Version}' is older than " +
                                $"installed version '{installedMasterVersion}'. Installation blocked.", MessageType.Warning);
                return false;
            }
            catch (Exception e)
            {
                this.logger.Log(e, MessageType.Error);
            }
            // Exceptions block installation rather than let it go ahead unchecked.
            return false;
        }
    }
}
