using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-ITEM-DEFINITION" (<see cref="BinaryManifestItemDefinition"/>).
    /// </summary>
    public partial interface IBinaryManifestItemDefinition : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// Gets the <see cref="IAutosarObjectCollection{T}" /> containing objects of type
        /// <see cref="IBinaryManifestItemDefinition" /> that is identified by the role
        /// named "<c>AUXILIARY-FIELD-DEFINITION</c>".
        /// </summary>
        /// <remarks>
        /// <para>Owner of this collection: <see cref="IBinaryManifestItemDefinition">item</see>.<see cref="IBinaryManifestItemDefinition.AuxiliaryFieldDefinitions" /></para>
        /// </remarks>
        IBinaryManifestItemDefinitionCollection AuxiliaryFieldDefinitions { get; }

        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>IS-OPTIONAL</c>" (of type <see cref="AutosarBoolean"/>).
        /// </summary>
        string IsOptional { get; set; }

        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>SIZE</c>" (of type <see cref="AutosarInteger"/>).
        /// </summary>
        string Size { get; set; }
    }
}
