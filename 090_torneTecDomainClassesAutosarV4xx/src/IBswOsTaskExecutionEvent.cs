using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswOsTaskExecutionEvent of the AUTOSAR model.
    /// </summary>
    public interface IBswOsTaskExecutionEvent : IBswScheduleEvent, IBswEvent, IAbstractEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Event
    {
    }
}
