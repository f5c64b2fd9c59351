using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This class encapsulates all meta information required to demarcate one model artifact in an integration project from another as well as associating in- and outputs with the artifacts.
    /// </summary>
    public interface IBuildActionCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBuildAction>, IList<IBuildAction>
    {
        /// <summary>
        /// Gets or sets the build action with the given short name.
        /// </summary>
        IBuildAction this[string shortName] { get; set; }

        /// <summary>
        /// Appends a new build action and returns it. The short name is optional.
        /// </summary>
        IBuildAction AddNew(string shortName = default(string));
    }
}
