using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BLUEPRINT-MAPPING" (<see cref="BlueprintMapping"/>).
    /// </summary>
    public partial interface IBlueprintMapping : IAutosarObject, IAtpBlueprintMapping, IBlueprintMappingSet_BlueprintMap
    {
        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBlueprintMapping.IBlueprintMapping.BlueprintRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IAtpBlueprintObject" />.</value>
        IAtpBlueprintObjectRef BlueprintRef { get; }

        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBlueprintMapping.IBlueprintMapping.DerivedObjectRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IAtpBlueprintableObject" />.</value>
        IAtpBlueprintableObjectRef DerivedObjectRef { get; }
    }
}
