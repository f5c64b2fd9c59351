using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-RESOURCE" (<see cref="BinaryManifestResource"/>).
    /// </summary>
    public partial interface IBinaryManifestResource : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>GLOBAL-RESOURCE-ID</c>" (of type <see cref="AutosarInteger"/>).
        /// </summary>
        string GlobalResourceId { get; set; }

        /// <summary>
        /// Gets the list of aggregated <see cref="IBinaryManifestItem"/> elements
        /// that is identified by the aggregation role named
        /// "<c>ITEM</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this list: <see cref="IBinaryManifestResource">item</see>.<see cref="IBinaryManifestResource.Items" /></para>
        /// </remarks>
        IBinaryManifestItemCollection Items { get; }

        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBinaryManifestResource.IBinaryManifestResource.ResourceDefinitionRef" />.
        /// </summary>
        /// <value>The referenced <see cref="IBinaryManifestResourceDefinition" />.</value>
        IBinaryManifestResourceDefinitionObjectRef ResourceDefinitionRef { get; }

        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>RESOURCE-GUARD-VALUE</c>" (of type <see cref="AutosarInteger"/>).
        /// </summary>
        string ResourceGuardValue { get; set; }

        /// <summary>
        /// Gets the object referenced by the aggregation
        /// role <see cref="IBinaryManifestResource.IBinaryManifestResource.ResourceRef" />.
        /// </summary>
        /// <value>The referenced <see cref="ICpSoftwareClusterResource" />.</value>
        ICpSoftwareClusterResourceObjectRef ResourceRef { get; }
    }
}
