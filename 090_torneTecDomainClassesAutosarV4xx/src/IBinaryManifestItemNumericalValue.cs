using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-ITEM-NUMERICAL-VALUE" (<see cref="BinaryManifestItemNumericalValue"/>).
    /// </summary>
    public partial interface IBinaryManifestItemNumericalValue : IAutosarObject, IBinaryManifestItemValue, IBinaryManifestItem_Value, IBinaryManifestItem_DefaultValue
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>VALUE</c>" (of type <see cref="AutosarString"/>).
        /// </summary>
        string Value { get; set; }
    }
}
