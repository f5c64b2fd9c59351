using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The meta-class represents the ability to define a target-configuration of secure communication protocol configuration settings to crypto module entities.
    /// </summary>
    public interface ISecureCommunicationDeployment : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
