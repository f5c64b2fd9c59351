using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IMachine_SecureCommunicationDeployment of the AUTOSAR model.
    /// </summary>
    public interface IMachine_SecureCommunicationDeployment : IAutosarObject, IAutosarReferrableObject
    {
    }
}
