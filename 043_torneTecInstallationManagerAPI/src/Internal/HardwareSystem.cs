namespace torneTec.InstallationManager.API.Internal
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using torneTec.SessionManager.Licensing;
    using torneTec.SessionManager.Licensing.torneTecHardware;

    /// <summary>
    /// Represents a modular or compact hardware system using any form of USB connection or a Local USB System.
    /// </summary>
    public class HardwareSystem
    {
        private SystemInfo wrappedItem;
        private List<CmContainer> innerContainers;
        private ReadOnlyCollection<CmContainer> containers;

        /// <summary>
        /// Initializes a new instance of the <see cref="HardwareSystem"/> class.
        /// </summary>
        /// <param name="system">The IM SystemInfo to copy from.</param>
        internal HardwareSystem(SystemInfo system)
        {
            // A reference is kept, so Available, Url and the other properties reflect later
            // changes to the SystemInfo. The containers, however, are copied only once, here.
            this.wrappedItem = system;
            this.innerContainers = new List<CmContainer>();
            // The read-only view wraps the inner list, so items added in the loop below appear in
            // it; callers cannot modify it.
            this.containers = new ReadOnlyCollection<CmContainer>(this.innerContainers);

            foreach (SessionManager.Licensing.CmContainer container in system.Containers)
            {
                this.innerContainers.Add(new CmContainer(container));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the system is available for use.
        /// </summary>
        public bool Available
        {
            get { return this.wrappedItem.Available; }
        }

        /// <summary>
        /// Gets the CmContainers of the system.
        /// </summary>
        public ReadOnlyCollection<CmContainer> Containers
        {
            get { return this.containers; }
        }

        /// <summary>
        /// Gets the system URL, defining the whole address to communicate with the system.
        /// </summary>
        public string Url
        {
            // Throws a NullReferenceException if the system has no URL.
            get { return this.wrappedItem.URL.ToString(); }
        }

        /// <summary>
        /// Gets the type of the system.
        /// </summary>
        public string HardwareType
        {
            get { return this.wrappedItem.HardwareType; }
        }

        /// <summary>
        /// Gets the global unique system number, containing alphanumeric characters.
        /// </summary>
        public string HardwareSerial
        {
            get { return this.wrappedItem.HardwareSerial; }
        }

        /// <summary>
        /// Gets the system's MAC address.
        /// </summary>
        public string MacAddress
        {
            get { return this.wrappedItem.MacAddress; }
        }

        /// <summary>
        /// Gets the user-defined board name that can be configured via DS1005Config.exe.
        /// </summary>
        public string BoardName
        {
            get { return this.wrappedItem.BoardName; }
        }

        /// <summary>
        /// Gets the user-defined system name that can be configured via DS1005Config.exe.
        /// </summary>
        public string SystemName
        {
            get { return this.wrappedItem.SystemName; }
        }

        /// <summary>
        /// Gets the core object.
        /// </summary>
        internal SystemInfo WrappedItem
        {
            get
            {
                return this.wrappedItem;
            }
        }
    }
}
