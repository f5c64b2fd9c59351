/*
 * Typed reference to a context properties object. Dest and Target are marked new, narrowing the
 * general reference members to this element's subtype enum and interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public partial interface ISecurityEventContextPropsObjectRef : 
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, 
        torneTec.DomainClasses.Autosar.V4xx.IRef
    {
        new torneTec.DomainClasses.Autosar.V4xx.SecurityEventContextPropsSubtypesEnum Dest { get; set; }

        new torneTec.DomainClasses.Autosar.V4xx.ISecurityEventContextProps Target { get; set; }
    }
}
