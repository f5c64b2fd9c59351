/*
 * Declares a reference narrowed to IAutosarDataType. Dest carries an AutosarDataTypeSubtypesEnum
 * value and Target the general type. The eight TargetAs properties cover the five application
 * types (array, associative map, deferred, primitive, record) and three implementation types, two
 * of them named Cpp. IAutosarDataPrototype.TypeTref and
 * IAutosarDataTypeRefConditional.AutosarDataTypeRef both return this type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarDataTypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef {
        
        /// <summary>
        /// No documentation available.
        /// </summary>
        AutosarDataTypeSubtypesEnum Dest {
            get;
            set;
        }

        /// <summary>
        /// Target accepts any IAutosarDataType. Dest is set separately, so the code that sets them
        /// keeps the enum and the object's type in step.
        /// </summary>
        IAutosarDataType Target {
            get;
            set;
        }

        IApplicationArrayDataType TargetAsApplicationArrayDataType {
            get;
            set;
        }

        IApplicationAssocMapDataType TargetAsApplicationAssocMapDataType {
            get;
            set;
        }

        IApplicationDeferredDataType TargetAsApplicationDeferredDataType {
            get;
            set;
        }

        IApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType {
            get;
            set;
        }

        IApplicationRecordDataType TargetAsApplicationRecordDataType {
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
