/*
 * Describes a typed reference to an abstract required port prototype, with a Dest subtype enum, a
 * base-typed Target, and TargetAs views for IPrPortPrototype and IRPortPrototype.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractRequiredPortPrototypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        AbstractRequiredPortPrototypeSubtypesEnum Dest {
            get;
            set;
        }
        
        /// <summary>
        /// All three target properties are settable, so the reference can be assigned through the
        /// abstract type or through either concrete port type.
        /// </summary>
        IAbstractRequiredPortPrototype Target {
            get;
            set;
        }
        
        IPrPortPrototype TargetAsPrPortPrototype {
            get;
            set;
        }
        
        IRPortPrototype TargetAsRPortPrototype {
            get;
            set;
        }
    }
}
