/*
 * Declares the list type for references to ACL operations, combining IList with the Foundation
 * collection interfaces.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAclOperationObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAclOperationObjectRef>, System.Collections.Generic.IList<IAclOperationObjectRef>, System.Collections.Generic.ICollection<IAclOperationObjectRef>, System.Collections.Generic.IEnumerable<IAclOperationObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// Takes no arguments; the Target of the returned reference is assigned afterwards.
        /// </summary>
        IAclOperationObjectRef AddNew();
    }
}
