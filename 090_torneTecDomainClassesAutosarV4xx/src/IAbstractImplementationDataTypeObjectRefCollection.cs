/*
 * Declares the list type for references to abstract implementation data types, combining IList
 * with the Foundation collection and base interfaces.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAbstractImplementationDataTypeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAbstractImplementationDataTypeObjectRef>, System.Collections.Generic.IList<IAbstractImplementationDataTypeObjectRef>, System.Collections.Generic.ICollection<IAbstractImplementationDataTypeObjectRef>, System.Collections.Generic.IEnumerable<IAbstractImplementationDataTypeObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// Takes no arguments and returns an empty reference, so its target has to be assigned on
        /// the returned object.
        /// </summary>
        IAbstractImplementationDataTypeObjectRef AddNew();
    }
}
