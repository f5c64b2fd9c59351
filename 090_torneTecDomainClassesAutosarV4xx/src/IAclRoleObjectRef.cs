/*
 * Describes a typed reference to an ACL role, made of a Dest subtype enum and a settable IAclRole
 * Target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAclRoleObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        AclRoleSubtypesEnum Dest {
            get;
            set;
        }
        
        IAclRole Target {
            get;
            set;
        }
    }
}
