namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event refers to an operation invocation.
    /// </summary>
    public interface ITdEventOperation : Foundation.IAutosarObject, ITimingDescriptionEvent, ITdEventVfb, ITdEventVfbPort, ITimingExtension_TimingDescription {

        /// <summary>
        /// Gets the value of the ClientServerOperation. 
        /// </summary>
        IClientServerOperationObjectRef OperationRef { get; }

        /// <summary>
        /// Specifies the type of the trigger.
        /// </summary>
        TdEventOperationTypeEnum TdEventOperationType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventOperationType has already been set. 
        /// </summary>
        bool HasTdEventOperationType { get; set; }

    }
}
