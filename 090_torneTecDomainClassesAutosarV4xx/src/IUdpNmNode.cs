using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>This 'NmNode' addition is UDP Network Management specific.</summary>
	public interface IUdpNmNode : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, INmNode, IHasVariationPoint, INmCluster_NmNode
	{
		#region Properties
		/// <summary>
		/// Held as a string, not a bool, so the text is kept as read and written back unchanged;
		/// any check on its content happens in the setter, which may throw AttributeValueException.
		/// </summary>
		string AllNmMessagesKeepAwake
		{
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// Reference to hosting ethernet channel.
		/// This reference has a role called the network resource, which means some
		/// of the channels, that are the HW connections to which other elements (NM
		/// messages, Pdu's etc) are bound.
		/// Since the NmNode is the only element which sends and receives NM messages
		/// on the given channel hosting this NmNode, for systems having two or more
		/// redundant channels, this role identifies only one of the redundant NM
		/// connections.
		/// As an example, in case of ethernet, this reference is the TRCV identifying
		/// the connector (has a network resource role)
		/// </summary>
		IEthernetCommunicationConnectorObjectRef CommunicationConnectorRef
		{
			// Read-only: the reference object is owned by this node, and the target is changed
			// through the reference rather than by replacing it.
			get;
		}

		/// <summary>
		/// Represents the NM message Cycle offset.
		/// </summary>
		double NmMsgCycleOffset
		{
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}

		/// <summary>
		/// checking existence of NmMsgCycleOffset
		/// </summary>
		bool HasNmMsgCycleOffset
		{
			// A double cannot be absent, so this flag records whether NmMsgCycleOffset is present;
			// read NmMsgCycleOffset only when this is true.
			get;
			set;
		}
		/// <summary>
		/// Held as a string, like AllNmMessagesKeepAwake, so the value round-trips as text; the
		/// setter may reject values outside the attribute's restrictions.
		/// </summary>
		string NmPnHandleMultipleNetworkRequests
		{
			get;
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.ReadOnlyAttributeException">If the attribute is read-only.</exception>
			/// <exception cref="torneTec.DomainClasses.Autosar.Foundation.AttributeValueException">If the value violates the restrictions for this attribute.</exception>
			set;
		}


		#endregion
	}
}
