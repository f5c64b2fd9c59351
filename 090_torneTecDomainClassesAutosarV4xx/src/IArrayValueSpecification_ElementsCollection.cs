/*
 * Ordered list of array element values of mixed kinds. Entries can be read by short name, narrowed
 * to one subtype through GetSubcollection, or created either generically with AddNew<TT> or with
 * one named AddNew method per concrete value specification kind, including nested arrays and
 * constant references.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArrayValueSpecification_ElementsCollection : IAutosarObjectCollection<IArrayValueSpecification_Element>, IList<IArrayValueSpecification_Element>, ICollection<IArrayValueSpecification_Element>, IEnumerable<IArrayValueSpecification_Element>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
    {
        /// <summary>
        /// The name indexer has no setter and is typed as the referrable base rather than the
        /// element interface, so callers cast the result to the kind they expect.
        /// </summary>
        IAutosarReferrableObject this[string shortName] { get; }

        IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IArrayValueSpecification_Element;

        /// <summary>
        /// The constraint admits only reference types implementing the element interface, so
        /// requesting any other type fails to compile.
        /// </summary>
        TT AddNew<TT>() where TT : class, IArrayValueSpecification_Element;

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
