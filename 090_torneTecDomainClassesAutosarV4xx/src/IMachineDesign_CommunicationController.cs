using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMachineDesign_CommunicationController of the AUTOSAR model.
    /// </summary>
    public interface IMachineDesign_CommunicationController : IAutosarObject, IAutosarReferrableObject
    {
    }
}
