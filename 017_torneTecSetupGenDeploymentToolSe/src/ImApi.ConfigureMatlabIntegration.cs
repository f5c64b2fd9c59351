/*
 * Looks up an installation and then a MATLAB installation from the request, and links the two
 * through AddMatlabIntegration, passing the preference flag. The steps run in order, and each one
 * must succeed before the next runs. A failed lookup logs the identifiers it could not match.
 */
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces.Enum;

using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        /// <summary>
        /// Configures matlab integration with the product in the installation.
        /// </summary>
        /// <param name="matlabIntegration">Installation, MATLAB identification and preference to configure.</param>
        /// <param name="errorCode">Error code generated.</param>
        public bool ConfigureMatlabIntegration(MatlabIntegrationWithProduct matlabIntegration, out ErrorCode errorCode)
        {
            // Set first so every exit path leaves a defined error code; the failure branches
            // overwrite it.
            errorCode = ErrorCode.noError;            
            // A null result means no installation matched the given identifier, so the MATLAB
            // lookup never runs.
            var instll = GetInstallation(matlabIntegration.Installation);
            if (instll == null)
            {
                Logger.LogError(string.Format(Resources.InstallationNotFound, matlabIntegration.Installation));
                errorCode = ErrorCode.failedToWriteToIMPropFile;
                return true;
            }
            // Name, release and version are passed together, so a match depends on all three at
            // once.
            var matlab = GetMatlabInstallation(matlabIntegration.MatlabName, matlabIntegration.MatlabRelease, matlabIntegration.MatlabVersion);
            if (matlab == null)
            {
                Logger.LogError(string.Format(Resources.MatlabNotFound,
                    matlabIntegration.MatlabName,
                    matlabIntegration.MatlabRelease,
                    matlabIntegration.MatlabVersion,
                    matlabIntegration.Installation));

                errorCode = ErrorCode.failedToWriteToIMPropFile;
                return true;
            }
            // IsPreferred is passed through unchanged to mark this MATLAB as the preferred one for
            // the installation.
            if (this.AddMatlabIntegration(instll, matlab, matlabIntegration.IsPreferred))
            {
                // Both resolved root paths are logged, which shows which concrete directories were
                // linked.
                Logger.LogInfo(string.Format(Resources.ProductIntegratedWithMatlab, instll.RootPath, matlab.RootPath));
            }
            else
            {
                errorCode = ErrorCode.failedToWriteToIMPropFile;
                return false;
            }

            return true;
        }
    }
}
