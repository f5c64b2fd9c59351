/*
 * Declares a security event definition with an Id string, an optional symbol name object and
 * get-only conditional references to context data definitions.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventDefinition : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, 
        torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, 
        torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint, 
        torneTec.DomainClasses.Autosar.V4xx.GalroDorElement, 
        torneTec.DomainClasses.Autosar.V4xx.IUploadableDesignElement, 
        torneTec.DomainClasses.Autosar.V4xx.IIdraleZaElement
    {
        torneTec.DomainClasses.Autosar.V4xx.ISymbolProps EventSymbolName { get; set; }
        string Id { get; set; }
        torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextDataDefinitionRefConditionalCollection SecurityEventContextDataDefinitions { get; }

        /// <summary>
        /// Returns the same ISymbolProps type that EventSymbolName takes, and is marked new to hide
        /// any same-named inherited member.
        /// </summary>
        new torneTec.DomainClasses.Autosar.V4xx.ISymbolProps CreateEventSymbolName();
    }
}
