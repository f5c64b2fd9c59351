using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-DATA-RECEPTION-POLICY" (<see cref="BswDataReceptionPolicy"/>).
    /// </summary>
    public partial interface IBswDataReceptionPolicy : IAutosarObject, IBswApiOptions, IHasVariationPoint
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswDataReceptionPolicy.IBswDataReceptionPolicy.ReceivedDataRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IVariableDataPrototype" />.</value>
        IVariableDataPrototypeObjectRef ReceivedDataRef { get; }
    }
}
