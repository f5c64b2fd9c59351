/*
 * Collection of security event mapping references whose AddNew takes no short name argument.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventMappingObjectRefCollection : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V4xx.ISecurityEventMappingObjectRef>
    {
        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventMappingObjectRef AddNew();
    }
}
