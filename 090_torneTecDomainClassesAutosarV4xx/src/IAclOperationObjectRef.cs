/*
 * Describes a typed reference to an ACL operation, made of a Dest subtype enum and a settable
 * IAclOperation Target.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAclOperationObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        AclOperationSubtypesEnum Dest {
            get;
            set;
        }
        
        IAclOperation Target {
            get;
            set;
        }
    }
}
