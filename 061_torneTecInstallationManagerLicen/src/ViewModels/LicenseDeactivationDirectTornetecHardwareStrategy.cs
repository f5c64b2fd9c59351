using System.Collections.ObjectModel;
using torneTec.InstallationManager.Licensing.Models;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.Licensing.ViewModels
{
    /// <summary>
    /// Direct deactivation source for containers on torneTec hardware systems.
    /// </summary>
    public class LicenseDeactivationDirectTornetecHardwareStrategy : LicenseDeactivationDirectStrategy
    {
        internal override CmContainerLocation SupportedContainerLocation => CmContainerLocation.torneTecHardware;

        /// <summary>
        /// Reports whether LicenseContainers has collected tickets for the hardware containers;
        /// this is taken from its TornetecHardwareContainersTicketsCollected flag.
        /// </summary>
        protected override bool ContainerTicketsCollected => LicenseContainers.Instance.TornetecHardwareContainersTicketsCollected;

        internal override ObservableCollection<CmContainer> GetAllContainers()
        {
            return LicenseContainers.Instance.AllTornetecHardwareContainers;
        }
    }
}
