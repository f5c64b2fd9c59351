/*
 * List of a signal's reception default values, one entry per value specification. It offers
 * read-only lookup by short name, subtype filtering and creation of new entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IISignal_ReceptionDefaultValuesCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IISignal_ReceptionDefaultValue>, System.Collections.Generic.IList<IISignal_ReceptionDefaultValue>, System.Collections.Generic.ICollection<IISignal_ReceptionDefaultValue>, System.Collections.Generic.IEnumerable<IISignal_ReceptionDefaultValue>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase
    {
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Returns a view limited to one subtype; TSub must be a class that implements the element
        /// interface.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IISignal_ReceptionDefaultValue;
        /// <summary>
        /// Generic creator under the same constraint as GetSubcollection.
        /// </summary>
        TT AddNew<TT>() where TT : class, IISignal_ReceptionDefaultValue;
        /// <summary>
        /// Twelve named adders follow, one per value-specification kind, in the same order as the
        /// typed initial-value properties on the signal.
        /// </summary>
        IApplicationAssocMapValueSpecification AddNewApplicationAssocMapValueSpecification();
        IApplicationRuleBasedValueSpecification AddNewApplicationRuleBasedValueSpecification();
        IApplicationValueSpecification AddNewApplicationValueSpecification();
        IArrayValueSpecification AddNewArrayValueSpecification();
        ICompositeRuleBasedValueSpecification AddNewCompositeRuleBasedValueSpecification();
        IConstantReference AddNewConstantReference();
        INotAvailableValueSpecification AddNewNotAvailableValueSpecification();
        INumericalRuleBasedValueSpecification AddNewNumericalRuleBasedValueSpecification();
        INumericalValueSpecification AddNewNumericalValueSpecification();
        IRecordValueSpecification AddNewRecordValueSpecification();
        IReferenceValueSpecification AddNewReferenceValueSpecification();
        ITextValueSpecification AddNewTextValueSpecification();
    }
}
