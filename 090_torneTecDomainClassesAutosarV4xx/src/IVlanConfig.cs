using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVlanConfig
    /// Represents a Virtual Lan.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVlanConfig : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IIdentifiable, Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
    {
        /// <summary>
        /// VLAN identifier, held as a string instead of a number. Nothing in this type checks the
        /// format or the range of the value, so callers that need a number must parse and validate
        /// it themselves.
        /// </summary>
        string VlanIdentifier { get; set; }

    } 

    /// <summary>
    /// Collection of VLAN configurations that can be found by shortName. A lookup with an unknown
    /// name returns null. AddNew generates a shortName when none is given and appends the new
    /// configuration.
    /// </summary>
    public interface IVlanConfigCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVlanConfig>, IList<IVlanConfig>, Foundation.IAutosarObjectBaseCollection
    {                    

        /// <summary>
        /// Returns an element or sets an element of the <see cref="IVlanConfig"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        IVlanConfig this[string shortName] { get; set; }

        /// <summary>
        /// Creates an element of type <see cref="IVlanConfig"/> and adds it to the collection. The created element gets the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to create. If left empty a name will be generated.</param>
        /// <returns>the created element of type <see cref="IVlanConfig"/>.</returns>
        IVlanConfig AddNew(string shortName = null);

   } 
}
