namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This timing event signals the start of a TTCAN cycle.
    /// </summary>
    public interface ITdEventTtCanCycleStart : Foundation.IAutosarObject, ITimingDescriptionEvent, ITdEventCom, ITdEventCycleStart, ITimingExtension_TimingDescription {

        /// <summary>
        /// Gets the value of the TtCanCluster. 
        /// </summary>
        ITtcanClusterObjectRef TtCanClusterRef { get; }

    }
}
