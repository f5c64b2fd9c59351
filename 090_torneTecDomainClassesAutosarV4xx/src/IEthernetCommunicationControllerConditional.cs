using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IEthernetCommunicationControllerConditional of the AUTOSAR model.
    /// </summary>
    public interface IEthernetCommunicationControllerConditional : IAutosarObject
    {
    }
}
