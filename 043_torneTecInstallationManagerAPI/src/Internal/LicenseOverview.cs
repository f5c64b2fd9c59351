using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace torneTec.InstallationManager.API.Internal
{
    /// <summary>
    /// Read-only views over lists that are rebuilt in place. References handed out stay valid and
    /// always show the latest collection.
    /// </summary>
    public class LicenseOverview
    {        
        private ReadOnlyCollection<CmContainer> containers;
        private List<CmContainer> innerContainers;

        private ReadOnlyCollection<License> licenses;
        private List<License> innerLicenses;

        private ReadOnlyCollection<HardwareSystem> tornetecHardwareSystems;
        private List<HardwareSystem> innerTornetecHardwareSystems;

        /// <summary>
        /// Both filters default to true, so a new overview shows local and embedded-hardware items
        /// but no LAN items.
        /// </summary>
        private bool showOnlyLocalItems = true;
        private bool showItemsFromTornetecHardware = true;

        #region Constructor

        internal LicenseOverview()
        { 
            // Initialize subscribes to static change events. Instances are therefore kept alive by
            // those events and keep rebuilding for the life of the process.
            Initialize();
        }

        private void Initialize()
        {
            // key concept
            // containers ... get updated from CmContainers
            // licenses   ... get updated from containers
            // hwd        ... gets updated from HardwareSystems

            // containers and licenses
            innerContainers = new List<CmContainer>();
            // ReadOnlyCollection wraps the inner list without copying it. Collect must therefore
            // clear and refill innerContainers rather than assign a new list, or the view would go
            // stale.
            containers = new ReadOnlyCollection<CmContainer>(innerContainers);

            innerLicenses = new List<License>();
            licenses = new ReadOnlyCollection<License>(innerLicenses);

            // tornetec hardware systems
            innerTornetecHardwareSystems = new List<HardwareSystem>();
            tornetecHardwareSystems = new ReadOnlyCollection<HardwareSystem>(innerTornetecHardwareSystems);

            // Any change in containers or hardware systems rebuilds all three lists; the lambdas
            // ignore sender and arguments.
            CmContainers.OnContainersChanged += (_, _) => Collect();
            HardwareSystems.OnHardwareSystemsChanged += (_, _) => Collect();

            Collect();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Instructs the API to retrieve only local containers and licenses instead of also those in the network.
        /// </summary>
        public bool ShowOnlyLocalItems
        {
            get { return showOnlyLocalItems; }
            set
            {
                // Changing the filter forces a full rescan of both hardware and containers, not
                // just a re-filter, so it can be slow.
                if (showOnlyLocalItems != value)
                {
                    showOnlyLocalItems = value;
                    Rescan();
                }
            }
        }

        /// <summary>
        /// Instructs the API to retrieve containers and licenses of tornetec hardware as well.
        /// </summary>
        public bool ShowItemsFromTornetecHardware
        {
            get { return showItemsFromTornetecHardware; }
            set
            {
                if (showItemsFromTornetecHardware != value)
                {
                    showItemsFromTornetecHardware = value;
                    if (showItemsFromTornetecHardware)
                    {
                        // Enabling the filter needs a hardware rediscovery. Disabling it only
                        // needs a re-filter of the data already held.
                        HardwareSystems.Reset(); // triggers Collect()
                    }
                    else
                    {
                        Collect();
                    }
                }
            }
        }

        /// <summary>
        /// A list of all CM containers.
        /// </summary>
        public ReadOnlyCollection<CmContainer> Containers
        {
            get
            {
                return containers;
            }
        }

        /// <summary>
        /// A list of all licenses to be found on containers.
        /// </summary>
        public ReadOnlyCollection<License> Licenses
        {
            get
            {
                return licenses;
            }
        }

        /// <summary>
        /// A list of all known torneTec hardware systems.
        /// </summary>
        public ReadOnlyCollection<HardwareSystem> TornetecHardwareSystems
        {
            get 
            {
                return tornetecHardwareSystems;
            }
        }

        private List<CmContainer> CollectContainers()
        {
            List<CmContainer> containers = new List<CmContainer>();
            // Order is local activation containers, local dongles, then LAN, then embedded
            // hardware. Consumers see the list in this order.
            containers.AddRange(CmContainers.LocalActContainers);
            containers.AddRange(CmContainers.LocalDongles);
            if (!ShowOnlyLocalItems)
            {
                containers.AddRange(CmContainers.LanActContainers);
                containers.AddRange(CmContainers.LanDongles);
            }
            if (ShowItemsFromTornetecHardware)
            {
                containers.AddRange(CmContainers.TornetecHardwareContainers);
            }
            return containers;
        }

        /// <summary>
        /// This uses the All* groupings rather than the same sources as CollectContainers. Each
        /// filter flag is still applied to its matching group.
        /// </summary>
        private List<License> CollectLicenses()
        {
            List<License> licenses = new List<License>();
            foreach (CmContainer localContainer in CmContainers.AllLocalContainers)
            {
                licenses.AddRange(localContainer.Licenses);
            }           
            if (!ShowOnlyLocalItems)
            {
                foreach (CmContainer lanContainer in CmContainers.AllLanContainers)
                {
                    licenses.AddRange(lanContainer.Licenses);
                }
            }
            if (ShowItemsFromTornetecHardware)
            {
                foreach (CmContainer tornetecHardwareContainers in CmContainers.TornetecHardwareContainers)
                {
                    licenses.AddRange(tornetecHardwareContainers.Licenses);
                }
            }
            return licenses;
        }

        /// <summary>
        /// Runs on the thread that raised the change event. The lists are cleared and refilled
        /// without locking, so readers can briefly see them empty or partly filled.
        /// </summary>
        private void Collect()
        {
            innerContainers.Clear();
            innerContainers.AddRange(CollectContainers());
            innerLicenses.Clear();
            innerLicenses.AddRange(CollectLicenses());
            innerTornetecHardwareSystems.Clear();
            // Known hardware systems are listed even when ShowItemsFromTornetecHardware is false;
            // only their containers and licenses are filtered.
            innerTornetecHardwareSystems.AddRange(HardwareSystems.KnownSystems);
        }

        /// <summary>
        /// Instructs the API to rescan the locally connected CmContainers, the local and /or network, 
        /// depending on the components configuration and 
        /// to rescan networks for tornetec hardware components, depending on the components configuration.
        /// </summary>
        public void Rescan()
        {
            // Hardware is reset first, so the container reset that follows sees the current set of
            // systems.
            HardwareSystems.Reset();
            CmContainers.Reset(); // triggers Collect()
        }   
        
        /// <summary>
        /// Adds a preselected tornetec hardware to the list of known systems.
        /// </summary>
        /// <param name="url">The URL of the preselected system.</param>
        /// <param name="acceptAvailableOnly">A flag to determine, whether to accept an unavailable system as a known system (false) or accept only an availabe system as a known system (true).</param>
        /// <returns>flags the system as known or not known</returns>
        public bool AddTornetecHardwareSystem(string url, bool acceptAvailableOnly)
        {
            // ValidateUrl may rewrite url through ref. The normalized form is what gets probed and
            // stored, so add and remove must pass through the same validation to match.
            if (!SessionManager.Licensing.torneTecHardware.KnownUrls.ValidateUrl(ref url, out string message))
            {
                throw new InstallationManagerException(
@$"An error occurred at method AddTornetecSystem in class {typeof(LicenseOverview).FullName}. {message}.");
            }

            // This probes the system even when acceptAvailableOnly is false, so an unreachable URL
            // can add delay before it is accepted.
            SessionManager.Licensing.torneTecHardware.SystemInfo tornetecHardware = new SessionManager.Licensing.torneTecHardware.SystemInfo(url, true);
            if (acceptAvailableOnly && !tornetecHardware.Available)
            {
                throw new InstallationManagerException(
@$"An error occurred at method AddTornetecSystem in class {typeof(LicenseOverview).FullName}. No torneTec hardware system available for URL {url}.");
            }

            // Returns false when the URL was already known; the reset runs either way.
            bool isNewUrl = SessionManager.Licensing.torneTecHardware.KnownUrls.Instance.Add(url, true);
            HardwareSystems.Reset(); // triggers OnHardwareSystemsChanged and thus an update of the knownsystems
            return isNewUrl;
        }

        /// <summary>
        /// Removes a preselected tornetec hardware from the list of known systems.
        /// </summary>
        /// <param name="url">The URL of the preselected system.</param>
        /// <returns>flags the existence and thus the successful removeal</returns>
        public bool RemoveTornetecHardwareSystem(string url)
        {
            if (!SessionManager.Licensing.torneTecHardware.KnownUrls.ValidateUrl(ref url, out string message))
            {
                throw new InstallationManagerException(
@$"An error occurred at method RemoveTornetecSystem in class {typeof(LicenseOverview).FullName}. {message}.");
            }

            // Returns false when the URL was not known; a reset and rescan still happen.
            bool exists = SessionManager.Licensing.torneTecHardware.KnownUrls.Instance.Remove(url, true);
            HardwareSystems.Reset(); // triggers OnHardwareSystemsChanged and thus an update of the knownsystems
            return exists;
        }

        #endregion
    }
}
