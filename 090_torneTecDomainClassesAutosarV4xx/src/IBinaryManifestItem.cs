/*
 * A manifest item inherits Address and Symbol and adds a Value and a DefaultValue, each typed by
 * its own interface. Each can also be reached as a numerical or pointer value through the ValueAs
 * and DefaultValueAs properties, and each of those four has a Create method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    /// <summary>
    /// No documentation available.
    /// </summary>
    public interface IBinaryManifestItem : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IBinaryManifestAddressableObject {
        
        /// <summary>
        /// IsUnused is a string, not a bool, so it holds whatever text is set, null included.
        /// </summary>
        string IsUnused {
            get;
            set;
        }

        IBinaryManifestItem_Value Value {
            get;
            set;
        }

        IBinaryManifestItem_DefaultValue DefaultValue {
            get;
            set;
        }

        /// <summary>
        /// AuxiliaryFields is get-only and holds IBinaryManifestItem objects, so an item can
        /// contain items of its own type, nested to any depth, edited through the returned
        /// collection.
        /// </summary>
        IBinaryManifestItemCollection AuxiliaryFields {
            get;
        }

        IBinaryManifestItemNumericalValue ValueAsBinaryManifestItemNumericalValue {
            get;
            set;
        }

        IBinaryManifestItemPointerValue ValueAsBinaryManifestItemPointerValue {
            get;
            set;
        }

        IBinaryManifestItemNumericalValue DefaultValueAsBinaryManifestItemNumericalValue {
            get;
            set;
        }

        IBinaryManifestItemPointerValue DefaultValueAsBinaryManifestItemPointerValue {
            get;
            set;
        }
        
        IBinaryManifestItemNumericalValue CreateValueAsBinaryManifestItemNumericalValue();
        
        IBinaryManifestItemPointerValue CreateValueAsBinaryManifestItemPointerValue();
        
        IBinaryManifestItemNumericalValue CreateDefaultValueAsBinaryManifestItemNumericalValue();
        
        IBinaryManifestItemPointerValue CreateDefaultValueAsBinaryManifestItemPointerValue();
    }
}
