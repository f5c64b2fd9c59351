using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmMasterModuleInstantiation of the AUTOSAR model.
    /// </summary>
    public interface IUcmMasterModuleInstantiation : IUcmModuleInstantiation, INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IMachine_ModuleInstantiation
    {
    }
}
