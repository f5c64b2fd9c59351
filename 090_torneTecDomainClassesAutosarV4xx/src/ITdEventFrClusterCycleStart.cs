using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventFrClusterCycleStart element.
    /// </summary>
    public interface ITdEventFrClusterCycleStart : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventCom, ITdEventCycleStart, ITimingExtension_TimingDescription
    {
        /// <summary>
        /// Gets the FrClusterRef value of the ITdEventFrClusterCycleStart element.
        /// </summary>
        IFlexrayClusterObjectRef FrClusterRef { get; }

    }
}
