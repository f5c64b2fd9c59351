using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class provides the ability to define a PortInterface for providing a Context for security events in the context of the intrusion detection system.
    /// </summary>
    public interface IIdsmContextProviderInterface : IAutosarObject, GalroDorPackage_Element, IAtpBlueprint, IIdentifiable, IReferrable, IPortInterface, IAtpBlueprintable
    {
    }
}
