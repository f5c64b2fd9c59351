/*
 * Collection of FlexRay communication controller variants, each stored as a conditional controller
 * element.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayCommunicationControllerConditionalCollection : IAutosarObjectCollection<IFlexrayCommunicationControllerConditional>, IAutosarObjectBaseCollection
	{
		#region Properties
		
		/// <summary>
		/// Hides the inherited indexer; the short-name lookup is read-only and yields a referrable
		/// object, not a variant.
		/// </summary>
		new IAutosarReferrableObject this[string shortName] { get; }
		
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew so the created variant is typed as a conditional controller.
		/// </summary>
		new IFlexrayCommunicationControllerConditional AddNew();
		
		#endregion Methods
	}
}
