/*
 * Describes a typed reference to an abstract mapping from a signal-based element to an ISignal
 * triggering. Target exposes it through the base type, and five TargetAs properties read or assign
 * it as the event element, field, fire-and-forget method, method or trigger mapping.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractSignalBasedToISignalTriggeringMappingObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// Dest is an enum of mapping subtypes, declared separately from Target; this interface
        /// does not link the two.
        /// </summary>
        AbstractSignalBasedToISignalTriggeringMappingSubtypesEnum Dest {
            get;
            set;
        }
        
        /// <summary>
        /// Target is settable through the abstract type, as is each concrete view below, so the
        /// reference can be assigned at either level.
        /// </summary>
        IAbstractSignalBasedToISignalTriggeringMapping Target {
            get;
            set;
        }
        
        /// <summary>
        /// Each TargetAs property returns one named concrete mapping interface, saving callers a
        /// cast when they need members that the base type lacks.
        /// </summary>
        ISignalBasedEventElementToISignalTriggeringMapping TargetAsSignalBasedEventElementToISignalTriggeringMapping {
            get;
            set;
        }
        
        ISignalBasedFieldToISignalTriggeringMapping TargetAsSignalBasedFieldToISignalTriggeringMapping {
            get;
            set;
        }
        
        ISignalBasedFireAndForgetMethodToISignalTriggeringMapping TargetAsSignalBasedFireAndForgetMethodToISignalTriggeringMapping {
            get;
            set;
        }
        
        ISignalBasedMethodToISignalTriggeringMapping TargetAsSignalBasedMethodToISignalTriggeringMapping {
            get;
            set;
        }
        
        ISignalBasedTriggerToISignalTriggeringMapping TargetAsSignalBasedTriggerToISignalTriggeringMapping {
            get;
            set;
        }
    }
}
