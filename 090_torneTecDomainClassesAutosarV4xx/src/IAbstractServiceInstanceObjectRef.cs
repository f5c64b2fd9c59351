/*
 * Describes a typed reference to an abstract service instance. Target exposes it through the base
 * type, while four TargetAs properties read or assign it as a consumed or provided service
 * instance or as the DdsCp consumed or provided variant.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractServiceInstanceObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// Dest holds the subtype as an enum value and is declared independently of the target
        /// properties.
        /// </summary>
        AbstractServiceInstanceSubtypesEnum Dest {
            get;
            set;
        }
        
        /// <summary>
        /// The concrete views below let callers work with consumed or provided instance members
        /// without casting this base-typed value.
        /// </summary>
        IAbstractServiceInstance Target {
            get;
            set;
        }
        
        IConsumedServiceInstance TargetAsConsumedServiceInstance {
            get;
            set;
        }
        
        IDdsCpConsumedServiceInstance TargetAsDdsCpConsumedServiceInstance {
            get;
            set;
        }
        
        IDdsCpProvidedServiceInstance TargetAsDdsCpProvidedServiceInstance {
            get;
            set;
        }
        
        IProvidedServiceInstance TargetAsProvidedServiceInstance {
            get;
            set;
        }
    }
}
