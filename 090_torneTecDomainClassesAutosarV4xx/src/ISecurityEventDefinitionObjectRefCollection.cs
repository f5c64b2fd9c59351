/*
 * Collection of security event definition references whose AddNew, unlike that of the named
 * element collections, takes no short name argument.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventDefinitionObjectRefCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionObjectRef>
    {
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventDefinitionObjectRef AddNew();
    }
}
