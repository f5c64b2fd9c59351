/*
 * Collection of FlexRay cluster variants, each a conditional cluster element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayClusterConditionalCollection : IAutosarObjectCollection<IFlexrayClusterConditional>, IAutosarObjectBaseCollection
	{
		#region Properties
		
		/// <summary>
		/// Hides the inherited indexer; the short-name lookup is read-only and returns a referrable
		/// object.
		/// </summary>
		new IAutosarReferrableObject this[string shortName] { get; }
		
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew so the new variant is typed as a conditional cluster.
		/// </summary>
		new IFlexrayClusterConditional AddNew();
		
		#endregion Methods
	}
}
