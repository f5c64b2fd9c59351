using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class is used to define a collection of variable accesses.
    /// </summary>
    public interface IBswVariableAccessCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswVariableAccess>, IList<IBswVariableAccess>
    {
        /// <summary>
        /// Gets or sets the variable access with the given short name. Here the result is typed as
        /// IBswVariableAccess, so no cast is needed.
        /// </summary>
        IBswVariableAccess this[string shortName] { get; set; }

        /// <summary>
        /// Appends a new access and returns it. The short name is optional and defaults to null.
        /// </summary>
        IBswVariableAccess AddNew(string shortName = default(string));
    }
}
