/*
 * Polymorphic collection of behavior events, with an indexer that reads and replaces entries by
 * short name. Events are created either with the generic AddNew<TT>, which is constrained to
 * classes implementing the event interface, or with one named AddNew method per event kind. Every
 * creator takes an optional short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IBswInternalBehavior_EventsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalBehavior_Event>
    {
        
        new IBswInternalBehavior_Event this[string shortName]
        {
            get;
            set;
        }
        /// <summary>
        /// The type argument picks the subtype, for example IBswTimingEvent, and must itself
        /// implement the event interface.
        /// </summary>
        new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IBswInternalBehavior_Event;

        new TT AddNew<TT>(string shortName = null) where TT : class, IBswInternalBehavior_Event;

        new IBswAsynchronousServerCallReturnsEvent AddNewBswAsynchronousServerCallReturnsEvent(string shortName = null);

        new IBswBackgroundEvent AddNewBswBackgroundEvent(string shortName = null);

        new IBswDataReceivedEvent AddNewBswDataReceivedEvent(string shortName = null);

        /// <summary>
        /// The returned external-trigger event exposes its get-only TriggerRef, which is then
        /// filled in on that object.
        /// </summary>
        new IBswExternalTriggerOccurredEvent AddNewBswExternalTriggerOccurredEvent(string shortName = null);

        new IBswInternalTriggerOccurredEvent AddNewBswInternalTriggerOccurredEvent(string shortName = null);

        new IBswInterruptEvent AddNewBswInterruptEvent(string shortName = null);

        new IBswModeManagerErrorEvent AddNewBswModeManagerErrorEvent(string shortName = null);

        new IBswModeSwitchEvent AddNewBswModeSwitchEvent(string shortName = null);

        new IBswModeSwitchedAckEvent AddNewBswModeSwitchedAckEvent(string shortName = null);

        new IBswOperationInvokedEvent AddNewBswOperationInvokedEvent(string shortName = null);

        new IBswOsTaskExecutionEvent AddNewBswOsTaskExecutionEvent(string shortName = null);

        new IBswTimingEvent AddNewBswTimingEvent(string shortName = null);
    }
}
