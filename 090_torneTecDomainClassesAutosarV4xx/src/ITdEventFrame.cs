using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventFrame element.
    /// </summary>
    public interface ITdEventFrame : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventCom, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the FrameRef value of the ITdEventFrame element.
        /// </summary>
        IFrameObjectRef FrameRef { get; }

        /// <summary>
        /// Gets the PhysicalChannelRef value of the ITdEventFrame element.
        /// </summary>
        IPhysicalChannelObjectRef PhysicalChannelRef { get; }

        /// <summary>
        /// Gets or sets the TdEventType value of the ITdEventFrame element.
        /// </summary>
        TdEventFrameTypeEnum TdEventType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventType value of the ITdEventFrame element exists.
        /// </summary>
        bool HasTdEventType { get; set; }

    }
}
