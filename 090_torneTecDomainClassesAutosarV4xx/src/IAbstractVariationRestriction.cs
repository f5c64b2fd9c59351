/*
 * Declares a variation restriction made of a variation string and a list of valid binding times.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    using System.Collections.Generic;

    
    
    public interface IAbstractVariationRestriction : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat {

        string Variation {
            get;
            set;
        }

        /// <summary>
        /// Has no setter, so binding times are added to or removed from the returned list in place.
        /// </summary>
        System.Collections.Generic.IList<FullBindingTimeEnum> ValidBindingTimes { get; }
    }
}
