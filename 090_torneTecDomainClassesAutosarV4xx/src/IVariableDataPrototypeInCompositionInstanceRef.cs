using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableDataPrototypeInCompositionInstanceRef
    /// An instanceRef used in the role targetVariableDataPrototypeRef in the
    /// VariantPropsDefinedAtComposition.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableDataPrototypeInCompositionInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IAtpInstanceRef, IHasVariationPoint
    {
        /// <summary>
        /// Points to the SwComponentPrototypes,
        /// which include the AtomicSwComponentPrototype,
        /// which includes the PPortPrototype.
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextSwComponentPrototypeRefs { get; }

        /// <summary>
        /// Points to the PPortPrototype, which
        /// contains the VariableDataPrototype.
        /// </summary>
        IPortPrototypeObjectRef ContextPortPrototypeRef { get; }

        /// <summary>
        /// Points to the VariableDataPrototype in the
        /// PPortPrototype.
        /// <para>
        ///     min version: 4.0.0
        ///     max version: 4.3.0
        /// </para>
        /// </summary>
        IVariableDataPrototypeObjectRef TargetVariableDataPrototypeRef { get; }

    } 

    /// <summary>
    /// Collection of composition instance references. Its name indexer is read-only and is typed as
    /// the base IAutosarReferrableObject, so a caller must cast the result to the element type.
    /// When no element matches, the indexer returns null. New elements are created only through the
    /// parameterless AddNew.
    /// </summary>
    public interface IVariableDataPrototypeInCompositionInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVariableDataPrototypeInCompositionInstanceRef>, IList<IVariableDataPrototypeInCompositionInstanceRef>, Foundation.IAutosarObjectBaseCollection
    {
        /// <summary>
        /// Returns an element or sets an element of the <see cref="IVariableDataPrototypeInCompositionInstanceRef"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Creates an element of type <see cref="IVariableDataPrototypeInCompositionInstanceRef"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="IVariableDataPrototypeInCompositionInstanceRef"/>.</returns>
        IVariableDataPrototypeInCompositionInstanceRef AddNew();

   } 
}
