/*
 * Exposes installation-manager operations by forwarding them to the static ApiLogic helper and
 * logging through the injected IMessageLogger. Most members forward directly.
 * ConfigureMatlabIntegration and ActivateInstallation add log and error messages around the call.
 * DecryptInstallations turns ApiLogic's failure flag into an ApiExitCode.
 */
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Options;
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi(IMessageLogger logger)
    {
        public void ConfigureMatlabIntegration(MatlabIntegrationWithProduct matlabIntegration, out ErrorCode errorCode)
        {
            // The end message is logged before the status is checked, so it appears whether or not
            // the integration was added.
            ErrorCode status = ApiLogic.AddMatlabIntegration(matlabIntegration);
            logger.Log(Resources.EndAddingIntegration);

            // Only these three codes get an error message; success and any other code pass through
            // without extra logging.
            switch (status)
            {
                case ErrorCode.InstallationManagerOutdated:
                    logger.LogError(Resources.HigherInstallationManagerRequired);
                    break;
                case ErrorCode.ProductCannotBeIntegratedWithMatlabVersion:
                    logger.LogError(Resources.IntegrationCannotBeAdded);
                    break;
                case ErrorCode.InvalidFilePermission:
                    logger.LogError(Resources.ErrorAddingIntegration);
                    break;
            }

            // Program casts this ErrorCode straight to ApiExitCode, so its numeric value becomes
            // the process exit code.
            errorCode = status;
        }

        public List<MatlabIntegrationWithProduct> GetMatlabIntegrations()
        {
            return ApiLogic.GetMatlabIntegrations();
        }

        public IList<InstallationSet> GetInstallationSets()
        {
            return ApiLogic.GetInstallations();
        }

        /// <summary>
        /// ApiLogic writes the file itself; the bool only reports success, and Program maps false
        /// to ApiExitCode.Error.
        /// </summary>
        public bool GetAvailableExtensions(string filePath) => ApiLogic.SaveAvailableUpdatesToFile(filePath);

        public void ExportConfiguration(string filePath) => ApiLogic.ExportConfiguration(filePath);

        public void ActivateInstallation(string guid)
        {
            logger.Log($@"{Resources.InstallationName} {guid}");

            try
            {
                logger.Log(Resources.GettingUpdates);
                // The guid is logged before the attempt, so a failure message can be matched to
                // the installation that caused it.
                ApiLogic.ActivateInstallation(guid);
            }
            catch
            {
                logger.LogError($@"{Resources.ErrorActivating}: {guid}");
                // A bare throw rethrows the original exception with its stack trace, and Program's
                // per-guid loop stops at the first failure.
                throw;
            }
        }

        public void ActivateAndDeactivateInstallations(List<string> guids) => ApiLogic.ActivateInstallations(guids);
        public ApiExitCode DecryptInstallations()
        {
            ApiLogic.DecryptInstallationsAndTemplates(out var hasFailed);
            // For example, a failed decryption yields DECRYPTION_FAILED, which is 21 as a process
            // exit code.
            return hasFailed ? ApiExitCode.DECRYPTION_FAILED : ApiExitCode.Ok;
        }

        public void RemoveMatlabIntegrations(List<MatlabIntegrationWithProduct> matlabIntegrations)
        {
            ApiLogic.RemoveMatlabIntegrations(matlabIntegrations, false);
        }
    }
}
