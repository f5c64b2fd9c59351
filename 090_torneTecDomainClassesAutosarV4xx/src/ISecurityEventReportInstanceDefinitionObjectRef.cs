/*
 * Typed reference to a report instance definition. Dest and Target are marked new, narrowing the
 * general reference members to this element's subtype enum and interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventReportInstanceDefinitionObjectRef : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, 
        torneTec.DomainClasses.Autosar.V4xx.IRef
    {
        new torneTec.DomainClasses.Autosar.V4xx.SecurityEventReportInstanceDefinitionSubtypesEnum Dest { get; set; }

        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventReportInstanceDefinition Target { get; set; }
    }
}
