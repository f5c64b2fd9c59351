using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENT" (<see cref="BswAsynchronousServerCallReturnsEvent"/>).
    /// </summary>
    public partial interface IBswAsynchronousServerCallReturnsEvent : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IAbstractEvent, IBswEvent, IHasVariationPoint, IBswScheduleEvent, IBswInternalBehavior_Event
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswAsynchronousServerCallReturnsEvent.IBswAsynchronousServerCallReturnsEvent.EventSourceRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IBswAsynchronousServerCallResultPoint" />.</value>
        IBswAsynchronousServerCallResultPointObjectRef EventSourceRef { get; }
    }
}
