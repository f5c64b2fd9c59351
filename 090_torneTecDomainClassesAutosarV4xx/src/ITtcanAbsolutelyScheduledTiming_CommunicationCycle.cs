using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITtcanAbsolutelyScheduledTiming_CommunicationCycle of the AUTOSAR model.
    /// </summary>
    public interface ITtcanAbsolutelyScheduledTiming_CommunicationCycle : IAutosarObject
    {
    }
}
