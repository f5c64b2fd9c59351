namespace torneTec.DomainClasses.Autosar.V4xx {
    /// <summary>
    /// This TimingEventSwc class represents the TimingEventSwcInternalBehavior class where the
    /// referenced TdEventSwc is of type SwcInterncalBehavior. Therefore it references a Swc
    /// internal timing event.
    /// </summary>
    public interface ITdEventSwcInternalBehaviorReference : Foundation.IAutosarObject, ITimingExtension_TimingDescription, ITdEventSwc {

        /// <summary>
        /// Gets the value of the TdEventSwcObject. 
        /// </summary>
        ITdEventSwcObjectRef ReferencedTdEventSwcRef { get; }

    }
}
