/*
 * Collection of conditional definition references. Its short-name indexer is get-only and returns
 * the general IAutosarReferrableObject, not ISecurityEventDefinitionRefConditional, so it cannot
 * be used to assign entries.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventDefinitionRefConditionalCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionRefConditional>
    {
        new torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] { get; }
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionRefConditional AddNew();
    }
}
