/*
 * Declares a list-style collection for the mixed-content items of a debounce-behavior enum value
 * variation point. It adds typed factories for three item kinds: a system-constant string
 * reference, a system-constant reference and a string object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections.Generic;

    public interface IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem>, IList<IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem>, ICollection<IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem>, IEnumerable<IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem>
    {
        /// <summary>
        /// Re-declared with new so that TSub must be a class implementing the item interface.
        /// Callers can then take a view over a single item kind.
        /// </summary>
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem;
        /// <summary>
        /// The generic factory and the three named factories below sit side by side. Callers can
        /// create an item either by naming its type or by picking the matching method.
        /// </summary>
        new TT AddNew<TT>() where TT : class, IDiagnosticDebounceBehaviorEnumValueVariationPoint_MixedContentItem;
        new ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
        new ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
        new IStringObject AddNewStringObject();
    }
}
