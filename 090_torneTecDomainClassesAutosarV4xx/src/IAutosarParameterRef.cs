/*
 * Refers to a parameter in two forms. One is an instance ref, settable and built by
 * CreateAutosarParameterIref; the other is a local IDataPrototypeObjectRef that is get-only and so
 * edited in place. It can stand wherever ISwDataDependencyArgs_ChoiceItem is expected.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IAutosarParameterRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, ISwDataDependencyArgs_ChoiceItem {
        
        IParameterInAtomicSwcTypeInstanceRef AutosarParameterIref {
            get;
            set;
        }

        IDataPrototypeObjectRef LocalParameterRef {
            get;
        }
        
        IParameterInAtomicSwcTypeInstanceRef CreateAutosarParameterIref();
    }
}
