/*
 * An identifiable, referrable object whose Address is kept as a string, not a number, and whose
 * Symbol is settable or built through CreateSymbol. IBinaryManifestItem derives from it and so
 * inherits both.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IBinaryManifestAddressableObject : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable {
        
        string Address {
            get;
            set;
        }

        ISymbolString Symbol {
            get;
            set;
        }
        
        ISymbolString CreateSymbol();
    }
}
