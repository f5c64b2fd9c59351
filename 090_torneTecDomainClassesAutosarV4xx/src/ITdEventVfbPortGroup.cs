namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This TimingEventVfbPortGroup class represents the TimingEventVfb class where a PortGroup
    /// is defined (dest = &apos;VFB-PORT-GROUP&apos;).
    /// </summary>
    public interface ITdEventVfbPortGroup : Foundation.IAutosarObject, ITimingExtension_TimingDescription, ITdEventVfb {

        /// <summary>
        /// Gets the value of the TdEventVfbPortObject. 
        /// </summary>
        ITdEventVfbPortObjectRefCollection TdEventVfbPortRefs { get; }

    }
}
