using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.Common.Matlab;

namespace torneTec.SessionManager.Services
{
    /// <summary>
    /// The MATLAB integrations as the session manager records them (MatlabIntegrationManager),
    /// for reading; the session manager serves it through GetService.
    /// </summary>
    internal class MatlabIntegrationInfo : IMatlabIntegrationInfo
    {
        private List<KeyValuePair<string, string>> integrations = new List<KeyValuePair<string, string>>();

        /// <summary>Takes the recorded integrations.</summary>
        public void InitializeForReadAccess()
        {
            integrations = MatlabIntegrationManager.Instance.Integrations.ToList();
        }

        public IList<string> MatlabInstallations =>
            integrations.Select(i => i.Value).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

        public IList<string> InstallationSets =>
            integrations.Select(i => i.Key).Distinct(StringComparer.OrdinalIgnoreCase).ToList();

        public bool IsIntegrated(string installationSet, string matlabRoot) =>
            MatlabIntegrationManager.Instance.IsIntegrated(installationSet, matlabRoot);
    }
}
