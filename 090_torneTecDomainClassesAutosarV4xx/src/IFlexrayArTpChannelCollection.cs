/*
 * Collection of FlexRay AR-TP channels that narrows the inherited creation member to the channel
 * type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayArTpChannelCollection : IAutosarObjectCollection<IFlexrayArTpChannel>, IAutosarObjectBaseCollection
	{
		#region Properties
		
		/// <summary>
		/// Hides the inherited indexer; lookup by short name returns the base referrable type, not
		/// a channel.
		/// </summary>
		new IAutosarReferrableObject this[string shortName] { get; }
		
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew so the new element comes back typed as a channel.
		/// </summary>
		new IFlexrayArTpChannel AddNew();
		
		#endregion Methods
	}
}
