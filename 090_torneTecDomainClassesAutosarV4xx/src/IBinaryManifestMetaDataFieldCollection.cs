using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by a collection of
    /// <see cref="IBinaryManifestMetaDataField"/> instances.
    /// </summary>
    public partial interface IBinaryManifestMetaDataFieldCollection : IAutosarObjectCollection<IBinaryManifestMetaDataField>, IList<IBinaryManifestMetaDataField>
    {
        /// <summary> Gets or sets the contained object by its short name. </summary>
        /// <value> The contained object with the specified short name. </value>
        IBinaryManifestMetaDataField this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new instance of type <see cref="IBinaryManifestMetaDataField"/>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <param name="shortName">Defines the short name of the new instance
        /// </param>
        /// <returns>The created <see cref="IBinaryManifestMetaDataField"/> instance.</returns>
        IBinaryManifestMetaDataField AddNew(string shortName = null);
    }
}
