/*
 * Collection of request-and-response operations, indexed by short name and filled through a
 * parameterless factory.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Collection class for service instance operations.
    /// </summary>
    public interface IDdsCpServiceInstanceOperationCollection : IAutosarObjectCollection<IDdsCpServiceInstanceOperation>
    {

        /// <summary>
        /// Read-only and typed as IAutosarReferrableObject, because IDdsCpServiceInstanceOperation
        /// is not referrable; results need a cast.
        /// </summary>
        new IAutosarReferrableObject this[string shortName] { get; }

        /// <summary>
        /// Takes no name, since operations carry no short name.
        /// </summary>
        IDdsCpServiceInstanceOperation AddNew();
    }
}
