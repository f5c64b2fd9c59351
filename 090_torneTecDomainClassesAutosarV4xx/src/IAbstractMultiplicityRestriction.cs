/*
 * Declares the multiplicity bounds of a restriction, giving a lower bound, an upper bound and an
 * infinite-upper setting.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractMultiplicityRestriction : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat {
        
        /// <summary>
        /// All three bounds are strings, so the interface itself neither forces a numeric form nor
        /// compares lower against upper.
        /// </summary>
        string LowerMultiplicity {
            get;
            set;
        }

        string UpperMultiplicity {
            get;
            set;
        }

        string UpperMultiplicityInfinite {
            get;
            set;
        }
    }
}
