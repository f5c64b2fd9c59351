/*
 * Describes a typed reference to an ACL object set, made of a Dest subtype enum and a settable
 * IAclObjectSet Target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAclObjectSetObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        AclObjectSetSubtypesEnum Dest {
            get;
            set;
        }
        
        IAclObjectSet Target {
            get;
            set;
        }
    }
}
