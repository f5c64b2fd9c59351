/*
 * Searches the current configuration change for the entry in MatlabInstallations whose
 * DisplayName, Release and Version all match the given strings. It logs and returns the first
 * match, or returns null when nothing matches or no configuration change is available.
 */
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Properties;
using System;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        private dynamic GetMatlabInstallation(string name, string release, string version)
        {
            dynamic configChange = GetConfigurationChangeInstance();
            if (configChange != null)
            {
                foreach (dynamic matlabInstallation in configChange.MatlabInstallations)
                {
                    // All three fields must match. The comparison is ordinal and ignores case, so
                    // "Beta" equals "BETA", but no culture rules apply.
                    if (string.Equals(matlabInstallation.DisplayName, name, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(matlabInstallation.Release, release, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(matlabInstallation.Version, version, StringComparison.OrdinalIgnoreCase))
                    {
                        Logger.LogInfo(string.Format(Resources.MatlabFound, matlabInstallation.DisplayName, matlabInstallation.Version, matlabInstallation.Release));
                        return matlabInstallation;
                    }
                }
                return null;
            }
            // A missing configuration change gives the same null as a failed search, so callers
            // cannot tell the two apart.
            return null;
        }
    }
}
