/*
 * Collection of AR-TP nodes with a typed, settable short-name indexer and creation that can name
 * the new node.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;
	
	
	public partial interface IFlexrayArTpNodeCollection : IAutosarObjectCollection<IFlexrayArTpNode>, IAutosarObjectBaseCollection
	{
		#region Properties
		
		// Retrieves or sets IFlexrayArTpNode element with the given ShortName. 
		new IFlexrayArTpNode this[string shortName] { get; set; }
		
		#endregion Properties	
		
		#region Methods
		
		/// <summary>
		/// Declared without new, so it overloads rather than hides; the short name is optional and
		/// defaults to null.
		/// </summary>
		IFlexrayArTpNode AddNew(string shortName = null);
		
		#endregion Methods
	}
}
