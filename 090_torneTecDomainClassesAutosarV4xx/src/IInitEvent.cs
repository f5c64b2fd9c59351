using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IInitEvent of the AUTOSAR model.
    /// </summary>
    public interface IInitEvent : IRteEvent, IAbstractEvent, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ISwcInternalBehavior_Event
    {
    }
}
