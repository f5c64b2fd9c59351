namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This TimingEventVfbReference class represents the TimingEventVfb class where an
    /// extension with respect to a reference to a TimingEventVfb class is defined
    /// (dest = &apos;VFB-REFERENCE&apos;).
    /// </summary>
    public interface ITdEventVfbReference : Foundation.IAutosarObject, ITdEventVfb, ITimingExtension_TimingDescription {

        /// <summary>
        /// Gets the value of the TdEventVfbObject. 
        /// </summary>
        ITdEventVfbObjectRef ReferencedTdEventVfbRef { get; }

    }
}
