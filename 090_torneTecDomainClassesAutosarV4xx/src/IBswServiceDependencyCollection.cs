/*
 * Declares a list of service dependencies that also offers lookup by short name and creation of a
 * new entry.
 */
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// A list of service dependencies.
    /// </summary>
    public interface IBswServiceDependencyCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswServiceDependency>, IList<IBswServiceDependency>
    {
        /// <summary>
        /// Returns the general referrable type rather than IBswServiceDependency, so callers
        /// needing dependency members must cast the result.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }

        IBswServiceDependency AddNew();
    }
}
