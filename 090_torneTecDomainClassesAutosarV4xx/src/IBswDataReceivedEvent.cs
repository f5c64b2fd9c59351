using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-DATA-RECEIVED-EVENT" (<see cref="BswDataReceivedEvent"/>).
    /// </summary>
    public partial interface IBswDataReceivedEvent : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IAbstractEvent, IBswEvent, IHasVariationPoint, IBswScheduleEvent, IBswInternalBehavior_Event
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswDataReceivedEvent.IBswDataReceivedEvent.DataRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IVariableDataPrototype" />.</value>
        IVariableDataPrototypeObjectRef DataRef { get; }
    }
}
