using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IOsTaskExecutionEvent of the AUTOSAR model.
    /// </summary>
    public interface IOsTaskExecutionEvent : IRteEvent, IAbstractEvent, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ISwcInternalBehavior_Event
    {
    }
}
