/*
 * Removes matching MATLAB integration entries from a configuration-change object that is reached
 * through dynamic member access. For each requested integration, it scans that object's
 * MatlabIntegrations list and removes the first entry whose installation display name, MATLAB
 * display name, release and version all equal the request's, logging before and after. An empty
 * request list or a null configuration-change instance ends the call with no changes.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SetupGen.DeploymentToolSet.Core;
using torneTec.SetupGen.DeploymentToolSet.Core.Data;
using torneTec.SetupGen.DeploymentToolSet.Core.Interfaces;
using torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection.Properties;

namespace torneTec.SetupGen.DeploymentToolSet.Ext.InstallationManagerConnection
{
    public partial class ImApi
    {
        /// <summary>
        /// Removes a list of MATLAB integrations.
        /// </summary>
        /// <param name="matlabIntegrations">List of MATLAB integrations to remove.</param>
        public void RemoveMatlabIntegrations(IEnumerable<MatlabIntegrationWithProduct> matlabIntegrations)
        {
            // The input is copied to a list once, so the emptiness check and the loop do not
            // enumerate the source twice.
            var integs = matlabIntegrations.ToList();
            if (integs.Count == 0)
            {
                return;
            }

            // Because this is dynamic, the member names used below are bound at runtime, and a
            // missing member fails only when that line runs.
            dynamic configurationurationChangeInstance = GetConfigurationChangeInstance();

            if (configurationurationChangeInstance == null)
            {
                return;
            }

            foreach (var release in integs)
            {
                Logger.LogInfo(string.Format(Resources.RemovingIntegration, release.MatlabName, release.Installation));

                // Each request starts a fresh scan from index 0, and Count is read again on every
                // pass.
                for (var i = 0; i < configurationurationChangeInstance.MatlabIntegrations.Count; i++)
                {
                    var mi = configurationurationChangeInstance.MatlabIntegrations[i].Installation.DisplayName;

                    if (mi != release.Installation)
                    {
                        continue;
                    }

                    var mir = configurationurationChangeInstance.MatlabIntegrations[i].Matlab.DisplayName;

                    if (mir != release.MatlabName)
                    {
                        continue;
                    }

                    mir = configurationurationChangeInstance.MatlabIntegrations[i].Matlab.Release;

                    if (mir != release.MatlabRelease)
                    {
                        continue;
                    }

                    mir = configurationurationChangeInstance.MatlabIntegrations[i].Matlab.Version;

                    if (mir != release.MatlabVersion)
                    {
                        continue;
                    }

                    if (!configurationurationChangeInstance.MatlabIntegrations.Contains(configurationurationChangeInstance.MatlabIntegrations[i]))
                    {
                        continue;
                    }

                    configurationurationChangeInstance.MatlabIntegrations.Remove(configurationurationChangeInstance.MatlabIntegrations[i]);

                    Logger.LogInfo(string.Format(Resources.RemovedIntegration, release.MatlabName, release.Installation));
                    // Stopping here removes at most one entry per request, so identical entries
                    // need identical repeated requests; a request with no match logs only the
                    // removing message.
                    break;
                }
            }
        }
    }
}
