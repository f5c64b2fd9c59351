using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This event is thrown on operation invocation in Client-Server-Communication via the BSW Scheduler. Its \"entry\" reference provides the BswClientServerEntry that is called subsequently. Note this event is not needed in case of direct function calls.
    /// </summary>
    public interface IBswOperationInvokedEvent : IBswEvent, IAbstractEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IHasVariationPoint, IBswInternalBehavior_Event
    {
    }
}
