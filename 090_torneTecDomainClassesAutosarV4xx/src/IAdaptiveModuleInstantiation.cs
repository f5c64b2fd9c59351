using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class defines the abstract attributes for the configuration of an adaptive autosar module instance on a specific machine.
    /// </summary>
    public interface IAdaptiveModuleInstantiation : IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
