using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IFlexrayAbsolutelyScheduledTiming_CommunicationCycle of the AUTOSAR model.
    /// </summary>
    public interface IFlexrayAbsolutelyScheduledTiming_CommunicationCycle : IAutosarObject
    {
    }
}
