/*
 * Declares a set of access counts together with a count profile string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx {
    
    
    public interface IAccessCountSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint {
        
        /// <summary>
        /// No setter, so entries are added through the collection, for example with its AddNew.
        /// </summary>
        IAccessCountCollection AccessCounts {
            get;
        }

        string CountProfile {
            get;
            set;
        }
    }
}
