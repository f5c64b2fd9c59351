/*
 * Collection of connector references, used by an AR-TP node for its connectors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayCommunicationConnectorObjectRefCollection : IAutosarObjectCollection<IFlexrayCommunicationConnectorObjectRef>, IAutosarObjectBaseCollection
	{
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew to hand back a typed connector reference.
		/// </summary>
		new IFlexrayCommunicationConnectorObjectRef AddNew();
		
		#endregion Methods
	}
}
