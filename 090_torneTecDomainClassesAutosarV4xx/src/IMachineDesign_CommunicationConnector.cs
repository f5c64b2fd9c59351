using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMachineDesign_CommunicationConnector of the AUTOSAR model.
    /// </summary>
    public interface IMachineDesign_CommunicationConnector : IAutosarObject, IAutosarReferrableObject
    {
    }
}
