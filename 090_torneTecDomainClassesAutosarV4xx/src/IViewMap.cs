using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IViewMap
    /// This meta-class represents the ability to aggregate a number of
    /// references that are logically related into a ViewMap.
    /// Only references to elements can be added which support the
    /// marker interface Identifiable.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IViewMap : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// This describes the role of the ViewMap.
        /// </summary>
        IIdentifier Role { get; set; }

        /// <summary>
        /// References to elements in one model
        /// </summary>
        IReferrableObjectRefCollection FirstElementRefs { get; }

        /// <summary>
        /// References to elements in an other model
        /// </summary>
        IReferrableObjectRefCollection SecondElementRefs { get; }

        /// <summary>
        /// References to Instance Refs Identifiables in one model.
        /// </summary>
        IAnyInstanceRefCollection FirstElementInstanceIrefs { get; }

        /// <summary>
        /// References to Instance Refs Identifiables in an other
        /// model.
        /// </summary>
        IAnyInstanceRefCollection SecondElementInstanceIrefs { get; }

        /// <summary>
        /// Creates a new element of type <see cref="IIdentifier"/> assigned to the property <see cref="IViewMap.Role" />.
        /// </summary>
        IIdentifier CreateRole();
    } 

    /// <summary>
    /// Collection of view maps that can be found by shortName. A lookup with an unknown name
    /// returns null, so check the result. AddNew appends the new map, and it generates a shortName
    /// when none is given. Keep names unique so the indexer resolves to a single map.
    /// </summary>
    public interface IViewMapCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IViewMap>, IList<IViewMap>, Foundation.IAutosarObjectBaseCollection
    {                    

        /// <summary>
        /// Returns an element or sets an element of the <see cref="IViewMap"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        IViewMap this[string shortName] { get; set; }

        /// <summary>
        /// Creates an element of type <see cref="IViewMap"/> and adds it to the collection. The created element gets the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to create. If left empty a name will be generated.</param>
        /// <returns>the created element of type <see cref="IViewMap"/>.</returns>
        IViewMap AddNew(string shortName = null);

   } 
}
