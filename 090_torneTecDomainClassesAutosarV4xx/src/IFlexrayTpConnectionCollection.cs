/*
 * Collection of FlexRay TP connections that narrows the inherited creation member to the
 * connection type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayTpConnectionCollection : IAutosarObjectCollection<IFlexrayTpConnection>, IAutosarObjectBaseCollection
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
		/// Hides the inherited AddNew so the created element is typed as a TP connection.
		/// </summary>
		new IFlexrayTpConnection AddNew();
		
		#endregion Methods
	}
}
