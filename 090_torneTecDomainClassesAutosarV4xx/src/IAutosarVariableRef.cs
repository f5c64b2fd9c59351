/*
 * Refers to a variable in three forms. A GalroDorVariableInImplementationDataInstanceRef and an
 * IVariableInAtomicSwcTypeInstanceRef are both settable, each with its own Create method. A local
 * IVariableDataPrototypeObjectRef is get-only and edited in place. It can stand wherever
 * ISwAxisIndividual_SwVariableRef, ISwDataDefPropsContent_SwComparisonVariable or
 * ISwDataDependencyArgs_ChoiceItem is expected.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarVariableRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ISwAxisIndividual_SwVariableRef, ISwDataDefPropsContent_SwComparisonVariable, ISwDataDependencyArgs_ChoiceItem {
        
        GalroDorVariableInImplementationDataInstanceRef AutosarVariableInImplDatatype {
            get;
            set;
        }

        IVariableInAtomicSwcTypeInstanceRef AutosarVariableIref {
            get;
            set;
        }

        IVariableDataPrototypeObjectRef LocalVariableRef {
            get;
        }
        
        GalroDorVariableInImplementationDataInstanceRef CreateAutosarVariableInImplDatatype();
        
        IVariableInAtomicSwcTypeInstanceRef CreateAutosarVariableIref();
    }
}
