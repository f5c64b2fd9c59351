namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	///
	/// <summary>
	/// This is a collection of IDoIpRequestConfiguration elements
	/// </summary>
	///
	public class DoIpRequestConfigurationCollection : AutosarObjectCollection<IDoIpRequestConfiguration>, IDoIpRequestConfigurationCollection
	{
		///
		///
		/// <summary>
		///   Standard constructor of a collection
		/// </summary>
		///
		public DoIpRequestConfigurationCollection()
		{
		}
		
		///
		///
		/// <summary>
		///   Parent constructor of a collection
		/// </summary>
		/// <param name="parent"> The reference to the collection parent </param>
		///
		public DoIpRequestConfigurationCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		///
		///
		/// <summary>
		///   Extends the generic Add function while setting the parent element properly
		/// </summary>
		/// <param name="item"> The object that will be added to the collection</param>
		///
		public void Add(IDoIpRequestConfiguration item)
		{
			base.Add(item);
			// Unlike the design collection, there is no short-name indexer here because these
			// entries are not referrable.
			item.ParentElement = this;
		}
		
		///
		///
		/// <summary>
		///   Extends the generic AddNew function while setting the parent element properly
		/// </summary>
		/// <returns> The object as defined by the generic type T</returns>
		///
		public IDoIpRequestConfiguration AddNew()
		{
			IDoIpRequestConfiguration doiprequestconfiguration = V4xxMain.Factory.CreateDoIpRequestConfiguration();
			// Add sets the parent, so a factory object returned here is already attached to this
			// collection.
			Add(doiprequestconfiguration);
			return doiprequestconfiguration;
		}
		
		///
		///
		/// <summary>
		///   Extends the generic Insert function while setting the parent element properly
		/// </summary>
		/// <param name="index"> The position in the list where the new element should be inserted </param>
		/// <param name="item"> The object as defined by the generic type T</param>
		///
		public void Insert(int index, IDoIpRequestConfiguration item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
