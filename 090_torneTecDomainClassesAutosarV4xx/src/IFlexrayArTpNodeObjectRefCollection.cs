/*
 * Collection holding references to AR-TP nodes, such as a connection's targets.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayArTpNodeObjectRefCollection : IAutosarObjectCollection<IFlexrayArTpNodeObjectRef>, IAutosarObjectBaseCollection
	{
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew to return a typed node reference.
		/// </summary>
		new IFlexrayArTpNodeObjectRef AddNew();
		
		#endregion Methods
	}
}
