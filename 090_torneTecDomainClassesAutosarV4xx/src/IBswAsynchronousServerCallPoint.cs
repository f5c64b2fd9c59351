using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-ASYNCHRONOUS-SERVER-CALL-POINT" (<see cref="BswAsynchronousServerCallPoint"/>).
    /// </summary>
    public partial interface IBswAsynchronousServerCallPoint : IAutosarObject, IReferrable, IBswModuleCallPoint, IHasVariationPoint, IBswModuleEntity_CallPoint
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswAsynchronousServerCallPoint.IBswAsynchronousServerCallPoint.CalledEntryRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IBswModuleClientServerEntry" />.</value>
        IBswModuleClientServerEntryObjectRef CalledEntryRef { get; }
    }
}
