using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This event is used to start RunnableEntities that are supposed to be executed in the background.
    /// </summary>
    public interface IBackgroundEvent : IRteEvent, IAbstractEvent, IAtpStructureElement, IAtpClassifier, IAtpFeature, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, ISwcInternalBehavior_Event
    {
    }
}
