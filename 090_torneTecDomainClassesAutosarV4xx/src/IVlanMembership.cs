using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IVlanMembership
    /// Represents a Virtual Lan membership.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IVlanMembership : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat
    {
        /// <summary>
        /// Default value of the Priority Code Point for all ports of the switch.
        /// <para>
        /// ulInt
        /// </para>
        /// </summary>
        string DefaultPriority { get; set; }

        /// <summary>
        /// This indicates the activity of the DHCP server address assignment mechanism.
        /// </summary>
        IDhcpServerConfiguration DhcpAddressAssignment { get; set; }

        /// <summary>
        /// Specifies how frames of this Virtual Lan are tagged on egress.
        /// </summary>
        EthernetSwitchVlanEgressTaggingEnum SendActivity { get; set; }
        /// <summary>
        /// Checks if the specified element of type <see cref="IVlanMembership.SendActivity"/> has a value to retrieve.
        /// </summary>
        /// <value>True if the property has a value to retrieve, false otherwise.</value>
        bool HasSendActivity { get; set; }

        /// <summary>
        /// Reference to the Virtual Lan.
        /// </summary>
        IEthernetPhysicalChannelObjectRef VlanRef { get; }

        /// <summary>
        /// Creates a new element of type <see cref="IDhcpServerConfiguration"/> assigned to the property <see cref="IVlanMembership.DhcpAddressAssignment" />.
        /// </summary>
        IDhcpServerConfiguration CreateDhcpAddressAssignment();
    } 

    /// <summary>
    /// Collection of VLAN memberships. Its name indexer is read-only and is typed as the base
    /// IAutosarReferrableObject, so a caller must cast the result. When nothing matches, the
    /// indexer returns null. New memberships are created only through the parameterless AddNew,
    /// which appends them.
    /// </summary>
    public interface IVlanMembershipCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IVlanMembership>, IList<IVlanMembership>, Foundation.IAutosarObjectBaseCollection
    {
        /// <summary>
        /// Returns an element or sets an element of the <see cref="IVlanMembership"/> collection by the specified shortName.
        /// </summary>
        /// <param name="shortName">The shortName of the element to get.</param>
        /// <returns>The element with the given shortName or null if the desired element is not contained.</returns>
        Foundation.IAutosarReferrableObject this[string shortName] { get; }
        /// <summary>
        /// Creates an element of type <see cref="IVlanMembership"/> and adds it to the collection.
        /// </summary>
        /// <returns>the created element of type <see cref="IVlanMembership"/>.</returns>
        IVlanMembership AddNew();

   } 
}
