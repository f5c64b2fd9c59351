using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define the target-configuration of a UCM instantiation.
    /// </summary>
    public interface IUcmModuleInstantiation : INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
