using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IGenericModuleInstantiation of the AUTOSAR model.
    /// </summary>
    public interface IGenericModuleInstantiation : INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IMachine_ModuleInstantiation
    {
    }
}
