using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-REQUIRE-RESOURCE" (<see cref="BinaryManifestRequireResource"/>).
    /// </summary>
    public partial interface IBinaryManifestRequireResource : IAutosarObject, IBinaryManifestResource
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>CONNECTION-IS-MANDATORY</c>" (of type <see cref="AutosarBoolean"/>).
        /// </summary>
        string ConnectionIsMandatory { get; set; }
    }
}
