using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmSubordinateModuleInstantiation of the AUTOSAR model.
    /// </summary>
    public interface IUcmSubordinateModuleInstantiation : IUcmModuleInstantiation, INonOsModuleInstantiation, IAdaptiveModuleInstantiation, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IMachine_ModuleInstantiation
    {
    }
}
