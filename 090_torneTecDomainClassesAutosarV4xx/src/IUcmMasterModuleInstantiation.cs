using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to define the target-configuration of a UCM Master instantiation.
    /// </summary>
    public interface IUcmMasterModuleInstantiation : IUcmModuleInstantiation, INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IMachine_ModuleInstantiation
    {
    }
}
