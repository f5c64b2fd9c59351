/*
 * Declares one access count entry, pairing a reference to an access point with a positive-integer
 * value that can take part in variation.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAccessCount : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint {
        
        /// <summary>
        /// Read-only, so the reference is changed through the returned object rather than replaced.
        /// </summary>
        IAbstractAccessPointObjectRef AccessPointRef {
            get;
        }
        
        IPositiveIntegerValueVariationPoint Value {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a new value object; Value can also be assigned directly through its setter.
        /// </summary>
        IPositiveIntegerValueVariationPoint CreateValue();
    }
}
