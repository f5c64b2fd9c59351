using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Declares the properties and methods to be supported by a collection of
    /// <see cref="IBswClientPolicy"/> instances.
    /// </summary>
    public partial interface IBswClientPolicyCollection : IAutosarObjectCollection<IBswClientPolicy>, IList<IBswClientPolicy>
    {
        /// <summary> Gets the contained object by its short name. </summary>
        /// <value> The contained object with the specified short name. </value>
        IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Creates a new instance of type <see cref="IBswClientPolicy"/>.
        /// The instance will be added automatically to the collection.
        /// </summary>
        /// <returns>The created <see cref="IBswClientPolicy"/> instance.</returns>
        IBswClientPolicy AddNew();
    }
}
