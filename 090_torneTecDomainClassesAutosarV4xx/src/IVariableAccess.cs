using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVariableAccess
    /// This meta class represents the ability to define a
    /// specific and independent access to a VariableDataPrototype
    /// to define concurrent Executables/Processes, where a certain
    /// VariableDataPrototype is accessed. In addition this specific
    /// access can be allocated to some AtomicSwComponentType. The
    /// aggregation is represented by the roleComponent association. This
    /// associated SwcAtomicComponent optionally controls the access.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVariableAccess : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractAccessPoint, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint
    {
        /// <summary>
        /// Reference to the VariableDataPrototype which is accessed.
        /// </summary>
        IAutosarVariableRef AccessedVariable { get; set; }

        /// <summary>
        /// Optional attribute that specifies the scope of the accessed VariableDataPrototype.
        /// </summary>
        VariableAccessScopeEnum Scope { get; set; }
        /// <summary>
        /// Checks if the specified element of type <see cref="IVariableAccess.Scope"/> has a value to retrieve.
        /// </summary>
        /// <value>True if the property has a value to retrieve, false otherwise.</value>
        bool HasScope { get; set; }

        /// <summary>
        /// Creates a new element of type <see cref="IAutosarVariableRef"/> assigned to the property <see cref="IVariableAccess.AccessedVariable" />.
        /// </summary>
        IAutosarVariableRef CreateAccessedVariable();
    } 

    /// <summary>
    /// Collection of IVariableAccess elements that can be found by shortName. Because lookup goes
    /// by shortName, two elements with the same shortName make the indexer ambiguous, so give each
    /// one a unique name. A lookup with an unknown name returns null and does not throw, so callers
    /// must check the result. AddNew generates a name when none is given, and it also adds the
    /// element to this collection, so do not add the returned object again.
    /// </summary>
    public interface IVariableAccessCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVariableAccess>, IList<IVariableAccess>, Foundation.IAutosarObjectBaseCollection
    {                    

        /// <summary>
        /// Returns an element or sets an element of the <see cref="IVariableAccess"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        IVariableAccess this[string shortName] { get; set; }

        /// <summary>
        /// Creates an element of type <see cref="IVariableAccess"/> and adds it to the collection. The created element gets the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to create. If left empty a name will be generated.</param>
        /// <returns>the created element of type <see cref="IVariableAccess"/>.</returns>
        IVariableAccess AddNew(string shortName = null);

   } 
}
