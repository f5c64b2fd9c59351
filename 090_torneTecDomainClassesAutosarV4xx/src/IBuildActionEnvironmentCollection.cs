using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Represents sematics suitable for making an Environment available to BuildActions.
    /// </summary>
    public interface IBuildActionEnvironmentCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBuildActionEnvironment>, IList<IBuildActionEnvironment>
    {
        /// <summary>
        /// Gets or sets the environment with the given short name.
        /// </summary>
        IBuildActionEnvironment this[string shortName] { get; set; }

        /// <summary>
        /// Appends a new environment and returns it. The short name is optional.
        /// </summary>
        IBuildActionEnvironment AddNew(string shortName = default(string));
    }
}
