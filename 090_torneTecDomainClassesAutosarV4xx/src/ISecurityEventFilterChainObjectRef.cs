/*
 * Typed reference to a filter chain; the new Dest and Target narrow the general reference members
 * to this element's subtype enum and interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventFilterChainObjectRef : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, 
        torneTec.DomainClasses.Autosar.V4xx.IRef
    {
        new torneTec.DomainClasses.Autosar.V4xx.SecurityEventFilterChainSubtypesEnum Dest { get; set; }

        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventFilterChain Target { get; set; }
    }
}
