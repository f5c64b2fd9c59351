using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ICommunicationConnector_EcuCommPortInstance of the AUTOSAR model.
    /// </summary>
    public interface ICommunicationConnector_EcuCommPortInstance : IAutosarObject, IAutosarReferrableObject
    {
    }
}
