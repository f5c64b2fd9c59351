using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents the ITdEventCom element.
    /// </summary>
    public interface ITdEventCom : IAutosarObject, ITimingDescription, ITimingDescriptionEvent
    {
        /// <summary>
        /// Gets the EcuInstanceRef value of the ITdEventCom element.
        /// </summary>
        IEcuInstanceObjectRef EcuInstanceRef { get; }

    }
}
