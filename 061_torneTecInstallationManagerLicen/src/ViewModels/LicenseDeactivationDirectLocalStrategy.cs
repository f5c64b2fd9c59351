/*
 * Supplies the local-container variant of direct license deactivation: it reports the Local
 * location, reads the local ticket-collected flag, and returns the singleton's list of all local
 * containers.
 */
using System.Collections.ObjectModel;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    public class LicenseDeactivationDirectLocalStrategy : LicenseDeactivationDirectStrategy
    {
        internal override CmContainerLocation SupportedContainerLocation => CmContainerLocation.Local;

        protected override bool ContainerTicketsCollected => LicenseContainers.Instance.LocalContainersTicketsCollected;

        internal override ObservableCollection<CmContainer> GetAllContainers()
        {
            return LicenseContainers.Instance.AllLocalContainers;
        }
    }
}
