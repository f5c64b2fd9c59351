namespace torneTec.InstallationManager.API.Internal
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using torneTec.SessionManager;
    using torneTec.SessionManager.Licensing.torneTecHardware;

    /// <summary>
    /// Class to retrieve information about recognized hardware systems.
    /// </summary>
    internal static class HardwareSystems
    {
        /// <summary>
        /// Holds all available hardware systems.
        /// </summary>
        private static List<HardwareSystem> availableSystems;

        /// <summary>
        /// An event that gets triggered when the list of available hardware systems changes.
        /// </summary>
        internal static event EventHandler OnHardwareSystemsChanged;

        /// <summary>
        /// Gets all known hardware systems.
        /// </summary>
        internal static List<HardwareSystem> KnownSystems
        {
            get
            {
                // Lazily filled on first access and then cached until Reset. There is no locking,
                // so concurrent first access may call Collect more than once.
                if (availableSystems == null)
                {
                    availableSystems = Collect();
                }

                return availableSystems;
            }
        }

        /// <summary>
        /// Gets all available hardware systems.
        /// </summary>
        internal static List<HardwareSystem> AvailableSystems
        {
            get
            {
                List<HardwareSystem> returnValue = new List<HardwareSystem>();
                foreach (HardwareSystem item in KnownSystems)
                {
                    // Filtered on every access against the cached snapshot, so availability
                    // reflects the wrapped SystemInfo objects rather than a fresh scan.
                    if (item.WrappedItem.Available)
                    {
                        returnValue.Add(item);
                    }
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Collects the currently available hardware systems.
        /// </summary>
        /// <returns>A list of available hardware systems.</returns>
        private static List<HardwareSystem> Collect()
        {
            SessionManagerLogging.WriteInfoLogEntry(typeof(HardwareSystems), "Start.", MethodBase.GetCurrentMethod().Name);

            List<HardwareSystem> returnValue = new List<HardwareSystem>();

            // The argument false is passed through to GetSystems unchanged.
            foreach (SystemInfo system in KnownUrls.Instance.GetSystems(false))
            {
                returnValue.Add(new HardwareSystem(system));
            }

            SessionManagerLogging.WriteInfoLogEntry(typeof(HardwareSystems), "End.", MethodBase.GetCurrentMethod().Name);

            return returnValue;
        }

        /// <summary>
        /// Resets the internal list.
        /// </summary>
        internal static void Reset()
        {
            // Clearing the cache makes the next access to KnownSystems run a full Collect again.
            availableSystems = null;

            // Raise event that available devices where reset
            OnHardwareSystemsChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>
        /// Returns an available hardware system with the specified URL.
        /// </summary>
        /// <param name="url">The URL of the hardware system to return.</param>
        /// <returns>An available hardware system; null if no such hardware system found.</returns>
        internal static HardwareSystem GetAvailableSystem(string url)
        {
            // ValidateUrl may rewrite url in place before it is parsed. The Uri constructor throws
            // if the result is still not a valid absolute URI.
            KnownUrls.ValidateUrl(ref url, out string _);
            Uri conversionHandle = new Uri(url);

            // Despite the method name, this searches all known systems, so the system returned may
            // not be available.
            foreach (HardwareSystem item in KnownSystems)
            {
                // Uri equality is used, so URLs that differ only in forms Uri treats as equal,
                // such as host letter case, still match.
                if (item.WrappedItem.URL == conversionHandle)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
