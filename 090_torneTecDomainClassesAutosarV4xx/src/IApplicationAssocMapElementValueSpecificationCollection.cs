using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for ValueSpecifications of AssocMaps.
    /// AUTOSAR objects of class <see cref="IApplicationAssocMapElementValueSpecification"/>
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicationAssocMapElementValueSpecificationCollection : IAutosarObjectCollection<IApplicationAssocMapElementValueSpecification>
    {
        /// <summary>
        /// Read-only lookup by short name. The result is IAutosarReferrableObject and needs a cast
        /// before use as a tuple.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Adds a new key/value tuple. The documented order rule means that where tuples are placed
        /// matters to how the map is read.
        /// </summary>
        IApplicationAssocMapElementValueSpecification AddNew();
    }
}
