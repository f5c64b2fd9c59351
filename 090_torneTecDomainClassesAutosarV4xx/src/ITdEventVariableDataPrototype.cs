namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event refers to a data element inside a VFB component.
    /// </summary>
    public interface ITdEventVariableDataPrototype : Foundation.IAutosarObject, ITimingDescriptionEvent, ITdEventVfb, ITdEventVfbPort, ITimingExtension_TimingDescription {

        /// <summary>
        /// Gets the value of the Trigger. 
        /// </summary>
        IVariableDataPrototypeObjectRef DataElementRef { get; }

        /// <summary>
        /// Specifies the type of the timing event with the reference to a data element.
        /// </summary>
        TdEventVariableDataPrototypeTypeEnum TdEventVariableDataPrototypeType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventVariableDataPrototypeType has already been set. 
        /// </summary>
        bool HasTdEventVariableDataPrototypeType { get; set; }

    }
}
