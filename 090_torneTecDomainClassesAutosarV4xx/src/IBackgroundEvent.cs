using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBackgroundEvent of the AUTOSAR model.
    /// </summary>
    public interface IBackgroundEvent : IRteEvent, IAbstractEvent, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ISwcInternalBehavior_Event
    {
    }
}
