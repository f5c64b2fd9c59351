using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswOperationInvokedEvent of the AUTOSAR model.
    /// </summary>
    public interface IBswOperationInvokedEvent : IBswEvent, IAbstractEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Event
    {
    }
}
