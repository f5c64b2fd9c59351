/*
 * Declares the list type for access count sets, with lookup by short name and a parameterless
 * AddNew beside the IList and Foundation collection contracts.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAccessCountSetCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAccessCountSet>, System.Collections.Generic.IList<IAccessCountSet>, System.Collections.Generic.ICollection<IAccessCountSet>, System.Collections.Generic.IEnumerable<IAccessCountSet>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// The lookup result is typed IAutosarReferrableObject, so callers cast it to
        /// IAccessCountSet.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get;
        }

        /// <summary>
        /// Returns an empty set whose AccessCounts and CountProfile are filled in afterwards.
        /// </summary>
        IAccessCountSet AddNew();
    }
}
