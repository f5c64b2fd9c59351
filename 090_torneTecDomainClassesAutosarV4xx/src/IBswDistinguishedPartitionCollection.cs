using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by a collection of
    /// <see cref="IBswDistinguishedPartition"/> instances.
    /// </summary>
    public partial interface IBswDistinguishedPartitionCollection : IAutosarObjectCollection<IBswDistinguishedPartition>, IList<IBswDistinguishedPartition>
    {
        /// <summary> Gets or sets the contained object by its short name. </summary>
        /// <value> The contained object with the specified short name. </value>
        IBswDistinguishedPartition this[string shortName] { get; set; }

        /// <summary>
        /// Creates a new instance of type <see cref="IBswDistinguishedPartition"/>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <param name="shortName">Defines the short name of the new instance
        /// </param>
        /// <returns>The created <see cref="IBswDistinguishedPartition"/> instance.</returns>
        IBswDistinguishedPartition AddNew(string shortName = null);
    }
}
