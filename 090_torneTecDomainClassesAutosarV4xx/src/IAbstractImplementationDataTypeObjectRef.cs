/*
 * Describes a typed reference to an abstract implementation data type. Target gives the referenced
 * object through the shared base interface, while three TargetAs properties read or assign it as
 * ICustomCppImplementationDataType, IImplementationDataType or IStdCppImplementationDataType.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractImplementationDataTypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// Dest is typed by its own subtype enum and is declared separately from Target; nothing in
        /// this interface links the two.
        /// </summary>
        AbstractImplementationDataTypeSubtypesEnum Dest {
            get;
            set;
        }
        
        IAbstractImplementationDataType Target {
            get;
            set;
        }
        
        ICustomCppImplementationDataType TargetAsCustomCppImplementationDataType {
            get;
            set;
        }
        
        IImplementationDataType TargetAsImplementationDataType {
            get;
            set;
        }
        
        IStdCppImplementationDataType TargetAsStdCppImplementationDataType {
            get;
            set;
        }
    }
}
