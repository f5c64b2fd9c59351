namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event refers to a service instance.
    /// </summary>
    public interface ITdEventServiceInstance : Foundation.IAutosarObject, ITimingDescriptionEvent {

        /// <summary>
        /// Gets the value of the ServiceInstanceToPortPrototypeMapping. 
        /// </summary>
        IServiceInstanceToPortPrototypeMappingObjectRef ServiceInstanceToPortPrototypeMappingRef { get; }

    }
}
