/*
 * Declares the list type for service instance references, joining IList with the Foundation
 * collection and base interfaces.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAbstractServiceInstanceObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAbstractServiceInstanceObjectRef>, System.Collections.Generic.IList<IAbstractServiceInstanceObjectRef>, System.Collections.Generic.ICollection<IAbstractServiceInstanceObjectRef>, System.Collections.Generic.IEnumerable<IAbstractServiceInstanceObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// Takes no arguments and returns the reference type, so the referenced instance has to be
        /// set on the returned object.
        /// </summary>
        IAbstractServiceInstanceObjectRef AddNew();
    }
}
