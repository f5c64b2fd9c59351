using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-PROVIDE-RESOURCE" (<see cref="BinaryManifestProvideResource"/>).
    /// </summary>
    public partial interface IBinaryManifestProvideResource : IAutosarObject, IBinaryManifestResource
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>NUMBER-OF-NOTIFIER-SETS</c>" (of type <see cref="AutosarInteger"/>).
        /// </summary>
        string NumberOfNotifierSets { get; set; }

        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>SUPPORTS-MULTIPLE-NOTIFIER-SETS</c>" (of type <see cref="AutosarBoolean"/>).
        /// </summary>
        string SupportsMultipleNotifierSets { get; set; }
    }
}
