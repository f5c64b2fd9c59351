/*
 * Declares the list type for references to ACL object sets, combining IList with the Foundation
 * collection interfaces.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAclObjectSetObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAclObjectSetObjectRef>, System.Collections.Generic.IList<IAclObjectSetObjectRef>, System.Collections.Generic.ICollection<IAclObjectSetObjectRef>, System.Collections.Generic.IEnumerable<IAclObjectSetObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// Takes no arguments; the Target of the returned reference is set afterwards.
        /// </summary>
        IAclObjectSetObjectRef AddNew();
    }
}
