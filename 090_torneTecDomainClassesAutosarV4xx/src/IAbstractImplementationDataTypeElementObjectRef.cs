/*
 * Describes a typed reference to an abstract implementation data type element. Dest holds a
 * subtype enum value, Target exposes the referenced element through its base interface, and two
 * TargetAs properties expose it as each named concrete element type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractImplementationDataTypeElementObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        AbstractImplementationDataTypeElementSubtypesEnum Dest {
            get;
            set;
        }
        
        /// <summary>
        /// Target is typed by the abstract base, so code that needs a concrete element uses one of
        /// the TargetAs properties below instead of casting.
        /// </summary>
        IAbstractImplementationDataTypeElement Target {
            get;
            set;
        }
        
        ICppImplementationDataTypeElement TargetAsCppImplementationDataTypeElement {
            get;
            set;
        }
        
        IImplementationDataTypeElement TargetAsImplementationDataTypeElement {
            get;
            set;
        }
    }
}
