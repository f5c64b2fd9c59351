/*
 * Typed reference to a security event definition; the new Dest and Target narrow the general
 * reference members to this element's subtype enum and interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventDefinitionObjectRef : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, 
        torneTec.DomainClasses.Autosar.V4xx.IRef
    {
        new torneTec.DomainClasses.Autosar.V4xx.SecurityEventDefinitionSubtypesEnum Dest { get; set; }

        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinition Target { get; set; }
    }
}
