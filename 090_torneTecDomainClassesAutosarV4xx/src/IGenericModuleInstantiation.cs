using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class defines the attributes for the generic module configuration on a specific machine. Different modules are distinguishable by the category attribute. This element can also be used to describe modules that are not standardized by AUTOSAR.
    /// </summary>
    public interface IGenericModuleInstantiation : INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IMachine_ModuleInstantiation
    {
    }
}
