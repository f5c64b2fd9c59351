using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswInterruptEvent of the AUTOSAR model.
    /// </summary>
    public interface IBswInterruptEvent : IBswEvent, IAbstractEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Event
    {
    }
}
