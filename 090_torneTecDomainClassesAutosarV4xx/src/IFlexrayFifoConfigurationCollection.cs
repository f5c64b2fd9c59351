/*
 * Collection of FIFO configurations; it declares no short-name indexer, only typed creation.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayFifoConfigurationCollection : IAutosarObjectCollection<IFlexrayFifoConfiguration>, IAutosarObjectBaseCollection
	{
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew to return a FIFO configuration.
		/// </summary>
		new IFlexrayFifoConfiguration AddNew();
		
		#endregion Methods
	}
}
