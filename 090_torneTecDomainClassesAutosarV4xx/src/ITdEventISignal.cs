using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventISignal element.
    /// </summary>
    public interface ITdEventISignal : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventCom, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the ISignalRef value of the ITdEventISignal element.
        /// </summary>
        IISignalObjectRef ISignalRef { get; }

        /// <summary>
        /// Gets the PhysicalChannelRef value of the ITdEventISignal element.
        /// </summary>
        IPhysicalChannelObjectRef PhysicalChannelRef { get; }

        /// <summary>
        /// Gets or sets the TdEventType value of the ITdEventISignal element.
        /// </summary>
        TdEventISignalTypeEnum TdEventType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventType value of the ITdEventISignal element exists.
        /// </summary>
        bool HasTdEventType { get; set; }

    }
}
