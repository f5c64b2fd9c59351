namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event triggers a runnable entity inside a VFB component.
    /// </summary>
    public interface ITdEventTrigger : Foundation.IAutosarObject, ITimingDescriptionEvent, ITdEventVfb, ITdEventVfbPort, ITimingExtension_TimingDescription {

        /// <summary>
        /// Specifies the type of the trigger.
        /// </summary>
        TdEventTriggerTypeEnum TdEventTriggerType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the TdEventTriggerType has already been set. 
        /// </summary>
        bool HasTdEventTriggerType { get; set; }

        /// <summary>
        /// Gets the value of the Trigger. 
        /// </summary>
        ITriggerObjectRef TriggerRef { get; }

    }
}
