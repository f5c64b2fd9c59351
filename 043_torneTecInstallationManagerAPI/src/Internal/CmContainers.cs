/*
 * Keeps five lazily built static caches of licensing containers: local activation containers, LAN
 * activation containers, local dongles, LAN dongles and containers from torneTec hardware systems.
 * Each cache is filled on the first read of its property by querying the licensing layer, wrapping
 * each result and keeping only containers flagged as torneTec or torneTec borrow containers. The
 * combined properties build a new list on every read, pulling in any cache that has not been built
 * yet. AddNewContainer, Refresh and Reset update or drop caches and then raise
 * OnContainersChanged, so listeners re-read the properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SessionManager;
using torneTec.SessionManager.Licensing;

namespace torneTec.InstallationManager.API.Internal
{
    internal static class CmContainers
    {
        /// <summary>
        /// A null field means the list has not been built yet. Once built, a list stays cached
        /// until Reset sets it back to null, even if it came back empty or partial after a logged
        /// error.
        /// </summary>
        private static List<CmContainer> localActContainers = null;
        private static List<CmContainer> lanActContainers = null;
        private static List<CmContainer> localDongles = null;
        private static List<CmContainer> lanDongles = null;
        /// <summary>
        /// Also cleared by the hardware change handler in the static constructor. It is rebuilt in
        /// place by AddNewContainer when a new container sits on torneTec hardware.
        /// </summary>
        private static List<CmContainer> tornetecHardwareContainers = null;
        static CmContainers()
        {
            // A hardware change only drops the hardware cache; the next read of
            // TornetecHardwareContainers rebuilds it. The other caches are unaffected and no
            // change event is raised.
            HardwareSystems.OnHardwareSystemsChanged += (_, _) => CmContainers.tornetecHardwareContainers = null;
        }

        internal static List<CmContainer> TornetecHardwareContainers
        {
            get
            {
                if (tornetecHardwareContainers == null)
                {
                    tornetecHardwareContainers = CreateContainersFromTornetecHardware();
                }

                return tornetecHardwareContainers;
            }
        }

        /// <summary>
        /// CreateContainers(true, false) selects the local, non-dongle branch, which reads the
        /// local activation containers.
        /// </summary>
        internal static List<CmContainer> LocalActContainers
        {
            get
            {
                if (localActContainers == null)
                {
                    localActContainers = CreateContainers(true, false);
                }

                return localActContainers;
            }
        }

        /// <summary>
        /// CreateContainers(false, false) selects the LAN, non-dongle branch, which queries with a
        /// null argument.
        /// </summary>
        internal static List<CmContainer> LanActContainers
        {
            get
            {
                if (lanActContainers == null)
                {
                    lanActContainers = CreateContainers(false, false);
                }

                return lanActContainers;
            }
        }

        /// <summary>
        /// CreateContainers(true, true) selects the local dongle branch.
        /// </summary>
        internal static List<CmContainer> LocalDongles
        {
            get
            {
                if (localDongles == null)
                {
                    localDongles = CreateContainers(true, true);
                }

                return localDongles;
            }
        }

        /// <summary>
        /// CreateContainers(false, true) selects the LAN dongle branch, which queries with a null
        /// argument.
        /// </summary>
        internal static List<CmContainer> LanDongles
        {
            get
            {
                if (lanDongles == null)
                {
                    lanDongles = CreateContainers(false, true);
                }

                return lanDongles;
            }
        }

        /// <summary>
        /// The order is local dongles, then local activation containers, then hardware containers.
        /// Changing the returned list leaves the caches untouched, but its items are the same
        /// cached container objects.
        /// </summary>
        internal static List<CmContainer> AllLocalAndTornetecHardwareContainers
        {
            get
            {
                List<CmContainer> all = new List<CmContainer>();
                all.AddRange(LocalDongles);
                all.AddRange(LocalActContainers);
                all.AddRange(TornetecHardwareContainers);
                return all;
            }
        }

        /// <summary>
        /// Hardware containers are added only when the setting is on, and then only those whose
        /// wrapped ActId equals "2107". With the setting off, the result matches
        /// AllLocalContainers.
        /// </summary>
        internal static List<CmContainer> AllBorrowTargetContainers
        {
            get
            {
                List<CmContainer> all = new List<CmContainer>();
                all.AddRange(LocalDongles);
                all.AddRange(LocalActContainers);
                // Compared as an exact, case-sensitive string.
                if (SessionManager.Licensing.ApplicationSettings.SupportBorrowingOnTornetecHardware)
                {
                    foreach (CmContainer container in TornetecHardwareContainers)
                    {
                        if (container.WrappedItem.ActId == "2107")
                        {
                            all.Add(container);
                        }
                    }
                }

                return all;
            }
        }

        internal static List<CmContainer> AllLocalContainers
        {
            get
            {
                List<CmContainer> all = new List<CmContainer>();
                all.AddRange(LocalDongles);
                all.AddRange(LocalActContainers);
                return all;
            }
        }

        internal static List<CmContainer> AllLanContainers
        {
            get
            {
                List<CmContainer> all = new List<CmContainer>();
                all.AddRange(LanDongles);
                all.AddRange(LanActContainers);
                return all;
            }
        }

        /// <summary>
        /// Raised with a null sender and empty args. The null checks before each call mean nothing
        /// happens when no handler is attached.
        /// </summary>
        internal static event EventHandler OnContainersChanged;

        /// <summary>
        /// Every container from every available hardware system is gathered first, then filtered.
        /// An exception is logged under the LicenseOverview type and not rethrown, so the caller
        /// gets whatever passed the filter before the failure. The TornetecHardwareContainers
        /// getter caches that possibly shorter list.
        /// </summary>
        private static List<CmContainer> CreateContainersFromTornetecHardware()
        {
            var result = new List<CmContainer>();
            var allConts = new List<CmContainer>();

            try
            {
                foreach (var system in HardwareSystems.AvailableSystems)
                {
                    allConts.AddRange(system.Containers);
                }

                foreach (var cont in allConts)
                {
                    // Containers that are neither torneTec containers nor torneTec borrow
                    // containers are logged and left out.
                    if (!cont.WrappedItem.IsTornetecContainer && !cont.WrappedItem.IsTornetecBorrowContainer)
                    {
                        SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseOverview), $"CmContainer '{cont.SerialNumber}' will not be displayed because it is no torneTec Container (i.e. property CmContainer.IsTornetecContainer is false) and no torneTec Borrow Container (i.e. property CmContainer.IsTornetecBorrowContainer is false).", nameof(CreateContainersFromTornetecHardware));
                        continue;
                    }

                    result.Add(cont);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseOverview), true, ex, nameof(CreateContainersFromTornetecHardware));
            }

            return result;
        }

        /// <summary>
        /// The two flags pick one of four queries: (true, true) local dongles, (true, false) local
        /// activation containers, (false, true) LAN dongles, (false, false) LAN activation
        /// containers. As with the hardware list, any exception is logged and swallowed. A failure
        /// while querying returns an empty list, and a failure while filtering returns the
        /// containers accepted so far.
        /// </summary>
        private static List<CmContainer> CreateContainers(bool local, bool dongle)
        {
            var result = new List<CmContainer>();

            var allConts = new List<CmContainer>();

            try
            {
                if (local)
                {
                    if (dongle)
                    {
                        foreach (var info in torneTec.SessionManager.Licensing.CmContainer.GetLocalDongles())
                        {
                            allConts.Add(new CmContainer(new SessionManager.Licensing.CmContainer(info)));
                        }
                    }
                    else
                    {
                        foreach (var info in torneTec.SessionManager.Licensing.CmContainer.GetLocalActContainers())
                        {
                            allConts.Add(new CmContainer(new SessionManager.Licensing.CmContainer(info)));
                        }
                    }
                }
                else
                {
                    if (dongle)
                    {
                        foreach (var info in torneTec.SessionManager.Licensing.CmContainer.GetLanDongles(null))
                        {
                            allConts.Add(new CmContainer(new SessionManager.Licensing.CmContainer(info)));
                        }
                    }
                    else
                    {
                        foreach (var info in torneTec.SessionManager.Licensing.CmContainer.GetLanActContainers(null))
                        {
                            allConts.Add(new CmContainer(new SessionManager.Licensing.CmContainer(info)));
                        }
                    }
                }

                foreach (var cont in allConts)
                {
                    // A container is kept when either flag is true and dropped only when both are
                    // false.
                    if (!cont.WrappedItem.IsTornetecContainer && !cont.WrappedItem.IsTornetecBorrowContainer)
                    {
                        SessionManagerLogging.WriteInfoLogEntry(typeof(LicenseOverview), $"CmContainer '{cont.SerialNumber}' will not be displayed because it is no torneTec Container (i.e. property CmContainer.IsTornetecContainer is false) and no torneTec Borrow Container (i.e. property CmContainer.IsTornetecBorrowContainer is false).", nameof(CreateContainers));
                        continue;
                    }

                    result.Add(cont);
                }
            }
            catch (Exception ex)
            {
                SessionManagerLogging.WriteExceptionLogEntry(typeof(LicenseOverview), true, ex, nameof(CreateContainers));
            }

            return result;
        }

        /// <summary>
        /// Only a cache that is already built is updated. If the matching list is still null, the
        /// new container appears when that list is first built. A local container is appended
        /// without a duplicate check. A container on torneTec hardware causes the whole hardware
        /// list to be rebuilt. Containers at other locations change no cache, but the event is
        /// still raised.
        /// </summary>
        internal static void AddNewContainer(SessionManager.Licensing.CmContainer newContainer)
        {
            if (newContainer.Location == CmContainerLocation.Local && localActContainers != null)
            {
                localActContainers.Add(new CmContainer(newContainer));
            }
            else if (newContainer.Location == CmContainerLocation.torneTecHardware && tornetecHardwareContainers != null)
            {
                // Reset the HardwareSystems, because the new systems may contain the container.
                HardwareSystems.Reset();
                // The list is rebuilt from fresh hardware data instead of being appended to, so it
                // matches what the reset systems now report.
                tornetecHardwareContainers = CreateContainersFromTornetecHardware();
            }

            if (OnContainersChanged != null)
            {
                OnContainersChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every container is refreshed in order before one event is raised. An empty collection
        /// refreshes nothing but still raises the event.
        /// </summary>
        internal static void Refresh(ICollection<CmContainer> containers)
        {
            foreach (var cont in containers)
            {
                cont.Refresh();
            }

            if (OnContainersChanged != null)
            {
                OnContainersChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Raises the change event after this single refresh, even when called from
        /// RefreshAffectedContainers.
        /// </summary>
        internal static void Refresh(CmContainer container)
        {
            container.Refresh();

            if (OnContainersChanged != null)
            {
                OnContainersChanged(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Containers shared by several licenses are refreshed once, with duplicates judged by
        /// List.Contains. Because each refresh goes through Refresh(CmContainer), one event is
        /// raised per distinct container. For example, three licenses on two containers give two
        /// refreshes and two events.
        /// </summary>
        internal static void RefreshAffectedContainers(ICollection<License> licenses)
        {
            var containers = new List<CmContainer>();

            foreach (var license in licenses)
            {
                if (!containers.Contains(license.WrappedContainer))
                {
                    containers.Add(license.WrappedContainer);
                }
            }

            foreach (var container in containers)
            {
                Refresh(container);
            }
        }

        /// <summary>
        /// Drops every cache and resets the hardware systems, so the next read of any property runs
        /// fresh queries. Listeners are notified once, after all fields are cleared.
        /// </summary>
        internal static void Reset()
        {
            tornetecHardwareContainers = null;
            HardwareSystems.Reset();
            localActContainers = null;
            localDongles = null;
            lanActContainers = null;
            lanDongles = null;

            if (OnContainersChanged != null)
            {
                OnContainersChanged(null, EventArgs.Empty);
            }
        }
    }
}
