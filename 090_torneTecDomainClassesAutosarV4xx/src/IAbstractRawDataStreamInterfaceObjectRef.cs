/*
 * Describes a typed reference to an abstract raw data stream interface. Target exposes it through
 * the base type, and four TargetAs properties read or assign it as the Ieee1722 consumer or
 * producer interface or as the client or server interface.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractRawDataStreamInterfaceObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// Dest carries the subtype as an enum value; this interface declares it separately from
        /// Target and the TargetAs views.
        /// </summary>
        AbstractRawDataStreamInterfaceSubtypesEnum Dest {
            get;
            set;
        }
        
        /// <summary>
        /// When code needs members of a concrete interface kind, the matching TargetAs property
        /// gives them without a cast from this base type.
        /// </summary>
        IAbstractRawDataStreamInterface Target {
            get;
            set;
        }
        
        IIeee1722RawDataStreamConsumerInterface TargetAsIeee1722RawDataStreamConsumerInterface {
            get;
            set;
        }
        
        IIeee1722RawDataStreamProducerInterface TargetAsIeee1722RawDataStreamProducerInterface {
            get;
            set;
        }
        
        IRawDataStreamClientInterface TargetAsRawDataStreamClientInterface {
            get;
            set;
        }
        
        IRawDataStreamServerInterface TargetAsRawDataStreamServerInterface {
            get;
            set;
        }
    }
}
