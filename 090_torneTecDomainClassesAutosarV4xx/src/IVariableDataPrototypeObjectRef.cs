using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableDataPrototypeObjectRef
    /// A reference to a VariableDataPrototype being a GroupElement.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableDataPrototypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef, IRef
    {
        /// <summary>
        /// Auto destination property.
        /// </summary>
        VariableDataPrototypeSubtypesEnum Dest { get; set; }
        /// <summary>
        /// Auto target property.
        /// </summary>
        IVariableDataPrototype Target { get; set; }

    } 

    /// <summary>
    /// Collection of references to variable data prototypes. Order is kept as in IList, and there
    /// is no lookup by name. AddNew appends a new, empty reference, and its Target or Dest must be
    /// set afterwards.
    /// </summary>
    public interface IVariableDataPrototypeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVariableDataPrototypeObjectRef>, IList<IVariableDataPrototypeObjectRef>, Foundation.IAutosarObjectBaseCollection
    {
        /// <summary>
        /// Creates an element of type <see cref="IVariableDataPrototypeObjectRef"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="IVariableDataPrototypeObjectRef"/>.</returns>
        IVariableDataPrototypeObjectRef AddNew();

   } 
}
