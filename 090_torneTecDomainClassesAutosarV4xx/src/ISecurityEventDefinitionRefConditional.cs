/*
 * Wraps one get-only security event definition reference together with variation point support, so
 * the reference is changed through its own members and never replaced.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventDefinitionRefConditional : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionObjectRef SecurityEventDefinitionRef { get; }
    }
}
