namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event refers to a service instance method.
    /// </summary>
    public interface ITdEventServiceInstanceMethod : Foundation.IAutosarObject, ITdEventServiceInstance, ITimingExtension_TimingDescription {

        /// <summary>
        /// Gets the value of the ClientServerOperation. 
        /// </summary>
        IClientServerOperationObjectRef MethodRef { get; }

        /// <summary>
        /// Specifies the type of a service instance method event.
        /// </summary>
        TdEventServiceInstanceMethodTypeEnum TdEventServiceInstanceMethodType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventServiceInstanceMethodType has already been set. 
        /// </summary>
        bool HasTdEventServiceInstanceMethodType { get; set; }

    }
}
