namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event refers to a service instance event.
    /// </summary>
    public interface ITdEventServiceInstanceEvent : Foundation.IAutosarObject, ITdEventServiceInstance, ITimingExtension_TimingDescription {

        /// <summary>
        /// Gets the value of the VariableDataPrototype. 
        /// </summary>
        IVariableDataPrototypeObjectRef EventRef { get; }

        /// <summary>
        /// This specifies the type of a service instance event. 
        /// </summary>
        TdEventServiceInstanceEventTypeEnum TdEventServiceInstanceEventType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventServiceInstanceEventType has already been set. 
        /// </summary>
        bool HasTdEventServiceInstanceEventType { get; set; }

    }
}
