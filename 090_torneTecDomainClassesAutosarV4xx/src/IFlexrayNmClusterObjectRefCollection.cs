/*
 * Collection of NM cluster references, used for the clusters coupled by an NM cluster coupling.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayNmClusterObjectRefCollection : IAutosarObjectCollection<IFlexrayNmClusterObjectRef>, IAutosarObjectBaseCollection
	{
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew to return a typed NM cluster reference.
		/// </summary>
		new IFlexrayNmClusterObjectRef AddNew();
		
		#endregion Methods
	}
}
