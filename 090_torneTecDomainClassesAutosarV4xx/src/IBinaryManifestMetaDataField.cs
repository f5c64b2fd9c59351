using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by an instance
    /// of type "BINARY-MANIFEST-META-DATA-FIELD" (<see cref="BinaryManifestMetaDataField"/>).
    /// </summary>
    public partial interface IBinaryManifestMetaDataField : IAutosarObject, IIdentifiable, IReferrable, IMultilanguageReferrable, IBinaryManifestAddressableObject
    {
        /// <summary>
        /// Gets or sets the value of the primitive attribute
        /// "<c>SIZE</c>" (of type <see cref="AutosarInteger"/>).
        /// </summary>
        string Size { get; set; }

        /// <summary>
        /// Gets or sets the value of the aggregation role
        /// "<c>VALUE</c>" (of the aggregation kind <c>aggregatedElement</c>).
        /// </summary>
        /// <remarks>
        /// <para>Owner of this value: <see cref="IBinaryManifestMetaDataField">item</see>.<see cref="IBinaryManifestMetaDataField.Value" /></para>
        /// </remarks>
        /// <seealso cref="IBinaryManifestMetaDataField.IBinaryManifestMetaDataField.CreateValue()"/>
        IVerbatimString Value { get; set; }

        /// <summary>
        /// Creates a new instance of type <see cref="IVerbatimString" />,
        /// assigns it to the aggregation
        /// role <see cref="IBinaryManifestMetaDataField.IBinaryManifestMetaDataField.Value" />
        /// and returns the created object.
        /// </summary>
        /// <remarks>
        /// <para> Owner of the created object: <see cref="IBinaryManifestMetaDataField">item</see>.<see cref="IBinaryManifestMetaDataField.CreateValue()">CreateValue()</see></para>
        /// </remarks>
        /// <returns>The created <see cref="IVerbatimString" /> object.</returns>
        /// <seealso cref="IBinaryManifestMetaDataField.IBinaryManifestMetaDataField.Value"/>
        /// <seealso cref="IBinaryManifestMetaDataField.IBinaryManifestMetaDataField.Value"/>
        IVerbatimString CreateValue();
    }
}
