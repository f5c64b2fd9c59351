/*
 * Declares the list type for references to abstract implementation data type elements. It joins
 * the generic IList contract with the Foundation collection interfaces, so one object serves as a
 * standard list and as an IAutosarObjectCollection.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx {
    public interface IAbstractImplementationDataTypeElementObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IAbstractImplementationDataTypeElementObjectRef>, System.Collections.Generic.IList<IAbstractImplementationDataTypeElementObjectRef>, System.Collections.Generic.ICollection<IAbstractImplementationDataTypeElementObjectRef>, System.Collections.Generic.IEnumerable<IAbstractImplementationDataTypeElementObjectRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase {
        
        /// <summary>
        /// AddNew takes no arguments and returns the reference type itself, so Dest or Target must
        /// be set on the returned object afterwards.
        /// </summary>
        IAbstractImplementationDataTypeElementObjectRef AddNew();
    }
}
