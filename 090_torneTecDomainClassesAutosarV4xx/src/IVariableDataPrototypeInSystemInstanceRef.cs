using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableDataPrototypeInSystemInstanceRef
    /// An instanceRef used in the role targetDataPrototypeRef in the
    /// VariantPropsDefinedAtComposition (see Refpair measurementVariableInSystemInstanceRef role targetDataPrototypeRef).
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableDataPrototypeInSystemInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
    {
        /// <summary>
        /// Points to the SwComponentPrototypes,
        /// which include the AtomicSwComponentPrototype,
        /// which includes the PPortPrototype
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }

        /// <summary>
        /// points to the PPortPrototype, which
        /// contains the VariableDataPrototype.
        /// </summary>
        IRootSwCompositionPrototypeObjectRef ContextCompositionRef { get; }

        /// <summary>
        /// Points to the PPortPrototype, which
        /// contains the VariableDataPrototype.
        /// </summary>
        IPortPrototypeObjectRef ContextPortRef { get; }

        /// <summary>
        /// Points to the VariableDataPrototype in the
        /// PPortPrototype.
        /// </summary>
        IVariableDataPrototypeObjectRef TargetDataPrototypeRef { get; }

    } 

    /// <summary>
    /// Collection of system instance references. There is no name lookup, so elements are reached
    /// by position. AddNew creates an element and appends it in a single step.
    /// </summary>
    public interface IVariableDataPrototypeInSystemInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVariableDataPrototypeInSystemInstanceRef>, IList<IVariableDataPrototypeInSystemInstanceRef>, Foundation.IAutosarObjectBaseCollection
    {
        /// <summary>
        /// Creates an element of type <see cref="IVariableDataPrototypeInSystemInstanceRef"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="IVariableDataPrototypeInSystemInstanceRef"/>.</returns>
        IVariableDataPrototypeInSystemInstanceRef AddNew();

   } 
}
