/*
 * Collection of FlexRay AR-TP connections that narrows the inherited creation member to the
 * connection type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayArTpConnectionCollection : IAutosarObjectCollection<IFlexrayArTpConnection>, IAutosarObjectBaseCollection
	{
		#region Properties
		
		/// <summary>
		/// Hides the inherited indexer; the short-name lookup is read-only and yields a referrable
		/// object.
		/// </summary>
		new IAutosarReferrableObject this[string shortName] { get; }
		
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew so the created element is typed as a connection.
		/// </summary>
		new IFlexrayArTpConnection AddNew();
		
		#endregion Methods
	}
}
