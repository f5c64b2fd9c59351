/*
 * Collection of FIFO ranges, each holding a minimum and maximum bound.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayFifoRangeCollection : IAutosarObjectCollection<IFlexrayFifoRange>, IAutosarObjectBaseCollection
	{
		#region Methods
		
		/// <summary>
		/// Hides the inherited AddNew so the new element is a FIFO range.
		/// </summary>
		new IFlexrayFifoRange AddNew();
		
		#endregion Methods
	}
}
