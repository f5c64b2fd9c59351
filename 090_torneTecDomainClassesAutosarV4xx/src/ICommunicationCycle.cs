using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The communication cycle where the frame is sent.
    /// </summary>
    public interface ICommunicationCycle : IAutosarObject
    {
    }
}
