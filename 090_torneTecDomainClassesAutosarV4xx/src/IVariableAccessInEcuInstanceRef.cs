using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableAccessInEcuInstanceRef
    /// An instanceRef used in the role acesssedVariable in the
    /// atpVariationPoint in the case of a network configuration.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableAccessInEcuInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef
    {
        /// <summary>
        /// Points to the RootSwCompositionPrototype, which contains
        /// the AtomicSwComponentPrototype,
        /// which includes the VariableAccess.
        /// </summary>
        IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef { get; }

        /// <summary>
        /// Points to the AtomicSwComponentPrototype,
        /// which includes the VariableAccess.
        /// </summary>
        ISwComponentPrototypeObjectRef ContextAtomicComponentRef { get; }

        /// <summary>
        /// Points to the VariableAccess.
        /// </summary>
        IVariableAccessObjectRef TargetVariableAccessRef { get; }

    } 

    /// <summary>
    /// Collection of instance references to variable accesses. These elements have no shortName, so
    /// there is no name indexer here. Elements can only be reached by position through IList, or
    /// created with AddNew, which both creates the reference and appends it.
    /// </summary>
    public interface IVariableAccessInEcuInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVariableAccessInEcuInstanceRef>, IList<IVariableAccessInEcuInstanceRef>, Foundation.IAutosarObjectBaseCollection
    {
        /// <summary>
        /// Creates an element of type <see cref="IVariableAccessInEcuInstanceRef"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="IVariableAccessInEcuInstanceRef"/>.</returns>
        IVariableAccessInEcuInstanceRef AddNew();

   } 
}
