/*
 * Describes a typed reference to an abstract provided port prototype. Target exposes it through
 * the base interface, and TargetAsPPortPrototype and TargetAsPrPortPrototype read or assign it as
 * either concrete port type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractProvidedPortPrototypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        AbstractProvidedPortPrototypeSubtypesEnum Dest {
            get;
            set;
        }
        
        /// <summary>
        /// Target is settable, as are the two typed views, so a reference can be pointed at a port
        /// through either the abstract or a concrete type.
        /// </summary>
        IAbstractProvidedPortPrototype Target {
            get;
            set;
        }
        
        IPPortPrototype TargetAsPPortPrototype {
            get;
            set;
        }
        
        IPrPortPrototype TargetAsPrPortPrototype {
            get;
            set;
        }
    }
}
