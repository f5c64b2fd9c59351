using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IAdaptiveModuleInstantiation of the AUTOSAR model.
    /// </summary>
    public interface IAdaptiveModuleInstantiation : IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject
    {
    }
}
