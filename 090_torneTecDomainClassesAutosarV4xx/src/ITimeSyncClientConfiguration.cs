namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// Configuration (master list and technology) for the convenience of time sync in an ECU
    /// with multiple clients.
    /// </summary>
    public interface ITimeSyncClientConfiguration : Foundation.IAutosarObject {

        /// <summary>
        /// Gets the collection of <see cref="IOrderedMaster"/> that are assigned to this
        /// TimeSyncClientConfiguration. 
        /// </summary>
        IOrderedMasterCollection OrderedMasterLists { get; }

        /// <summary>
        /// Specification of the time synchronization technology to be used.
        /// </summary>
        TimeSyncTechnologyEnum TimeSyncTechnology { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TimeSyncTechnology has already been
        /// set. 
        /// </summary>
        bool HasTimeSyncTechnology { get; set; }

    }
}
