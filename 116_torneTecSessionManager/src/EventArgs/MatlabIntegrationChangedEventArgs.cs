/*
 * Reports one MATLAB integration change as a property change named "Integrations", so
 * PropertyChanged listeners receive it; the two paths identify the installation and MATLAB pair.
 */
using System.ComponentModel;

namespace torneTec.SessionManager.EventArgs
{
    /// <summary>Raised by the MATLAB integration manager when an integration is added or removed.</summary>
    public class MatlabIntegrationChangedEventArgs : PropertyChangedEventArgs
    {
        public MatlabIntegrationChangedEventArgs(string installationRootPath, string matlabRootPath, bool added)
            : base("Integrations")
        {
            InstallationRootPath = installationRootPath;
            MatlabRootPath = matlabRootPath;
            IntegrationAdded = added;
            // Both flags come from the single argument, so IntegrationRemoved is always the
            // opposite of IntegrationAdded.
            IntegrationRemoved = !added;
        }

        public string InstallationRootPath { get; }

        public string MatlabRootPath { get; }

        public bool IntegrationAdded { get; }

        public bool IntegrationRemoved { get; }
    }
}
