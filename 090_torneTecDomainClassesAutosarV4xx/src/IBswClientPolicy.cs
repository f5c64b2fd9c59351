using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BSW-CLIENT-POLICY" (<see cref="BswClientPolicy"/>).
    /// </summary>
    public partial interface IBswClientPolicy : IAutosarObject, IBswApiOptions, IHasVariationPoint
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBswClientPolicy.IBswClientPolicy.RequiredClientServerEntryRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IBswModuleClientServerEntry" />.</value>
        IBswModuleClientServerEntryObjectRef RequiredClientServerEntryRef { get; }
    }
}
