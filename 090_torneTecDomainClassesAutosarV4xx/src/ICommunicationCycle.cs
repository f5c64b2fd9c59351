using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICommunicationCycle of the AUTOSAR model.
    /// </summary>
    public interface ICommunicationCycle : IAutosarObject
    {
    }
}
