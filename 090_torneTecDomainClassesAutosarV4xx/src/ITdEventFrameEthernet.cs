using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventFrameEthernet element.
    /// </summary>
    public interface ITdEventFrameEthernet : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventCom, ITimingExtension_TimingDescription
    {

        /// <summary>
        /// Gets the SocketConnectionBundleRef value of the ITdEventFrameEthernet element.
        /// </summary>
        ISocketConnectionBundleObjectRef SocketConnectionBundleRef { get; }

        /// <summary>
        /// Gets the StaticSocketConnectionRef value of the ITdEventFrameEthernet element.
        /// </summary>
        IStaticSocketConnectionObjectRef StaticSocketConnectionRef { get; }

        /// <summary>
        /// Gets or sets the TdEventType value of the ITdEventFrameEthernet element.
        /// </summary>
        TdEventFrameEthernetTypeEnum TdEventType { get; set; }

        /// <summary>
        /// Gets or sets a value indicating wether the TdEventType value of the ITdEventFrameEthernet element exists.
        /// </summary>
        bool HasTdEventType { get; set; }

        /// <summary>
        /// Gets the TdHeaderIdFilters collection value of the ITdEventFrameEthernet element.
        /// </summary>
        ITdHeaderIdRangeCollection TdHeaderIdFilters { get; }

        /// <summary>
        /// Gets the TdPduTriggeringFilterRefs collection value of the ITdEventFrameEthernet element.
        /// </summary>
        IPduTriggeringObjectRefCollection TdPduTriggeringFilterRefs { get; }

    }
}
