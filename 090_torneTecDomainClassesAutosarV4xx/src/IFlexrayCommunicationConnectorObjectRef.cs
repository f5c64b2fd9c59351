/*
 * Typed reference to a FlexRay connector; unlike several sibling references, it derives only from
 * IRef.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayCommunicationConnectorObjectRef : IRef
	{
		#region Properties
		
		/// <summary>
		/// Subtype tag taken from the connector subtype enumeration.
		/// </summary>
		FlexrayCommunicationConnectorSubtypesEnum Dest { get; set; }
		
		/// <summary>
		/// Connector object the reference resolves to.
		/// </summary>
		IFlexrayCommunicationConnector Target { get; set; }
		
		#endregion Properties
	}
}
