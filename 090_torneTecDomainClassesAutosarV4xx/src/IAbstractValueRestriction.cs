/*
 * Declares the value limits of a restriction: minimum and maximum limit values, minimum and
 * maximum lengths, and a pattern string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAbstractValueRestriction : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat {
        
        /// <summary>
        /// Min and Max are settable ILimitValue objects and can also be produced through CreateMin
        /// and CreateMax.
        /// </summary>
        ILimitValue Max {
            get;
            set;
        }

        string MaxLength {
            get;
            set;
        }

        ILimitValue Min {
            get;
            set;
        }

        string MinLength {
            get;
            set;
        }

        string Pattern {
            get;
            set;
        }
        
        /// <summary>
        /// Returns a fresh ILimitValue; the matching settable property remains the way to assign
        /// one directly.
        /// </summary>
        ILimitValue CreateMax();

        ILimitValue CreateMin();
    }
}
