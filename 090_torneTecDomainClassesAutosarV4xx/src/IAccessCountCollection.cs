/*
 * Declares the list type for access counts, adding lookup by short name and a parameterless AddNew
 * to the IList and Foundation collection contracts.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAccessCountCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAccessCount>, System.Collections.Generic.IList<IAccessCount>, System.Collections.Generic.ICollection<IAccessCount>, System.Collections.Generic.IEnumerable<IAccessCount>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// Returns IAutosarReferrableObject rather than IAccessCount, so the caller casts the
        /// result to use access count members.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            get;
        }

        /// <summary>
        /// Takes no arguments, so the access point reference and value are filled in on the
        /// returned entry.
        /// </summary>
        IAccessCount AddNew();
    }
}
