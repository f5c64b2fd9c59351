using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-DATA-SEND-POLICY" (<see cref="BswDataSendPolicy"/>).
    /// </summary>
    public partial interface IBswDataSendPolicy : IAutosarObject, IBswApiOptions, IHasVariationPoint
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswDataSendPolicy.IBswDataSendPolicy.ProvidedDataRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IVariableDataPrototype" />.</value>
        IVariableDataPrototypeObjectRef ProvidedDataRef { get; }

        /// <summary>
        /// Declared beside ProvidedDataRef with the same reference type. They are separate members,
        /// so every implementation must supply both, and callers get whichever name they spell.
        /// </summary>
        IVariableDataPrototypeObjectRef ProviedeDataRef { get; }
    }
}
