using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventCycleStart element.
    /// </summary>
    public interface ITdEventCycleStart : IAutosarObject, ITimingDescription, ITimingDescriptionEvent, ITdEventCom
    {

        /// <summary>
        /// Gets or sets the CycleRepetition value of the ITdEventCycleStart element.
        /// </summary>
        string CycleRepetition { get; set; }

    }
}
