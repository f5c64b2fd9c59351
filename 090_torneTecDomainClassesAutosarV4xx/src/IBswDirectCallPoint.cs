using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-DIRECT-CALL-POINT" (<see cref="BswDirectCallPoint"/>).
    /// </summary>
    public partial interface IBswDirectCallPoint : IAutosarObject, IReferrable, IBswModuleCallPoint, IHasVariationPoint, IBswModuleEntity_CallPoint
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswDirectCallPoint.IBswDirectCallPoint.CalledEntryRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IBswModuleEntry" />.</value>
        IBswModuleEntryObjectRef CalledEntryRef { get; }

        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswDirectCallPoint.IBswDirectCallPoint.CalledFromWithinExclusiveAreaRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IExclusiveAreaNestingOrder" />.</value>
        IExclusiveAreaNestingOrderObjectRef CalledFromWithinExclusiveAreaRef { get; }
    }
}
