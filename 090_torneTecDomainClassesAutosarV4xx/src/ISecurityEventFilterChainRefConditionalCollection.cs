/*
 * Collection of conditional filter chain references. Its short-name indexer is get-only and
 * returns the general IAutosarReferrableObject rather than the wrapper type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventFilterChainRefConditionalCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventFilterChainRefConditional>
    {
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventFilterChainRefConditional AddNew();
    }
}
