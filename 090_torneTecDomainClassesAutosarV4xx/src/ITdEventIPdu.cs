using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventIPdu element.
    /// </summary>
    public interface ITdEventIPdu : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventCom, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the IPduRef value of the ITdEventIPdu element.
        /// </summary>
        IIPduObjectRef IPduRef { get; }

        /// <summary>
        /// Gets the PhysicalChannelRef value of the ITdEventIPdu element.
        /// </summary>
        IPhysicalChannelObjectRef PhysicalChannelRef { get; }

        /// <summary>
        /// Gets or sets the TdEventType value of the ITdEventIPdu element.
        /// </summary>
        TdEventIPduTypeEnum TdEventType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventType value of the ITdEventIPdu element exists.
        /// </summary>
        bool HasTdEventType { get; set; }

    }
}
