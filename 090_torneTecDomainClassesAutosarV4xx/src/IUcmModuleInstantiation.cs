using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmModuleInstantiation of the AUTOSAR model.
    /// </summary>
    public interface IUcmModuleInstantiation : INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
