using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This element is used to provide a final set of information about the applicability of many AUTOSAR elements. It provides links to all source information as well as conditional expressions by-passing requirements tracing.
    /// This element is virtual and pure container to hold certain assertion related stuff.
    /// If applicability information is not needed this element can be left empty.
    /// AUTOSAR objects of class <see cref="IApplicabilityInfo"/>
    /// Tags:atp.Status=draft
    /// </summary>
    public interface IApplicabilityInfoCollection : IAutosarObjectCollection<IApplicabilityInfo>
    {
        /// <summary>
        /// Read-only lookup by short name. It returns IAutosarReferrableObject, not
        /// IApplicabilityInfo, so callers must cast the result before using it as applicability
        /// info.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Adds a new applicability info. It takes no short name, unlike the named collections in
        /// this namespace.
        /// </summary>
        IApplicabilityInfo AddNew();
    }
}
