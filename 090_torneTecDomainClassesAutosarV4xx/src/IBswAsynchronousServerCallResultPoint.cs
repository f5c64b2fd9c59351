using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-ASYNCHRONOUS-SERVER-CALL-RESULT-POINT" (<see cref="BswAsynchronousServerCallResultPoint"/>).
    /// </summary>
    public partial interface IBswAsynchronousServerCallResultPoint : IAutosarObject, IReferrable, IBswModuleCallPoint, IHasVariationPoint, IBswModuleEntity_CallPoint
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswAsynchronousServerCallResultPoint.IBswAsynchronousServerCallResultPoint.AsynchronousServerCallPointRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IBswAsynchronousServerCallPoint" />.</value>
        IBswAsynchronousServerCallPointObjectRef AsynchronousServerCallPointRef { get; }
    }
}
