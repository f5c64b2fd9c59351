using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-RESOURCE-DEFINITION" (<see cref="BinaryManifestResourceDefinition"/>).
    /// </summary>
    public partial interface IBinaryManifestResourceDefinition : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Gets the list of aggregated <see cref="IBinaryManifestItemDefinition"/> elements
        /// that is identified by the aggregation role named
        /// "<c>ITEM-DEFINITION</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBinaryManifestResourceDefinition">item</see>.<see cref="IBinaryManifestResourceDefinition.ItemDefinitions" /></para>
        /// </remarks>
        IBinaryManifestItemDefinitionCollection ItemDefinitions { get; }
    }
}
