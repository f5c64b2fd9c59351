namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event refers to the discovery of a service instance.
    /// </summary>
    public interface ITdEventServiceInstanceDiscovery : Foundation.IAutosarObject, ITdEventServiceInstance, ITimingExtension_TimingDescription {

        /// <summary>
        /// Specifies the type of a service instance discovery event. 
        /// </summary>
        TdEventServiceInstanceDiscoveryTypeEnum TdEventServiceInstanceDiscoveryType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventServiceInstanceDiscoveryType has already been set. 
        /// </summary>
        bool HasTdEventServiceInstanceDiscoveryType { get; set; }

    }
}
