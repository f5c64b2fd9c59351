namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	
	///
	/// <summary>
	/// This is a collection of IDoIpNetworkConfigurationDesign elements
	/// </summary>
	///
	public class DoIpNetworkConfigurationDesignCollection : AutosarObjectCollection<IDoIpNetworkConfigurationDesign>, IDoIpNetworkConfigurationDesignCollection
	{
		///
		///
		/// <summary>
		///   Standard constructor of a collection
		/// </summary>
		///
		public DoIpNetworkConfigurationDesignCollection()
		{
		}
		
		///
		///
		/// <summary>
		///   Parent constructor of a collection
		/// </summary>
		/// <param name="parent"> The reference to the collection parent </param>
		///
		public DoIpNetworkConfigurationDesignCollection(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		///
		///
		/// <summary>
		///   Provides access by several indexers, most notably IReferrable.ShortName
		/// </summary>
		/// 
		/// <remarks>
		/// Note that each object in a collection has a parent (derived object). Therefore
		/// properties or attributes related to the collection and its parent
		/// can be set by using the indexer.
		/// If the indexer is used for setting an object, its parent will be set to the
		/// collection's parent.
		/// </remarks>
		/// 
		/// <param name="shortName"> StringIndex: IReferrable.ShortName, case sensitive </param>
		///
		public IDoIpNetworkConfigurationDesign this[string shortName]
		{
			// The lookup is a linear scan in list order, so with duplicate short names the first
			// match wins, and a miss returns null rather than throwing.
			get
			{
				// default loop access
				foreach (IDoIpNetworkConfigurationDesign doipnetworkconfigurationdesignElement in this)
				{
					if (doipnetworkconfigurationdesignElement.ShortName == shortName)
					{
						return doipnetworkconfigurationdesignElement;
					}
				}
				return null;
			}
			set
			{
				for (int i = 0; i < this.Count; i++)
				{
					// Only the first element whose short name matches is replaced or removed; any
					// later duplicates stay in the list.
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							// The parent is set after the slot is written, so the new element
							// points at this collection even if it previously belonged to another.
							value.ParentElement = this;
						}
						else
						{
							// delete indexed element
							RemoveAt(i);
						}

						// Returning here keeps a matched name from also falling through to the
						// append below.
						return;
					}
				}
				// element not found, append new element
				if (value != null)
				{
					// Assigning null for a name that is not present changes nothing, so the setter
					// never throws on an unknown name.
					this.Add(value);
					value.ParentElement = this;
				}
			}
		}
		
		///
		///
		/// <summary>
		///   Extends the generic Add function while setting the parent element properly
		/// </summary>
		/// <param name="item"> The object that will be added to the collection</param>
		///
		public void Add(IDoIpNetworkConfigurationDesign item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		
		///
		///
		/// <summary>
		///   Extends the generic AddNew function while setting the parent element properly
		/// </summary>
		/// <returns> The object as defined by the generic type T</returns>
		///
		public IDoIpNetworkConfigurationDesign AddNew(string shortName = null)
		{
			// The new element is added before its short name is set, so it already has this
			// collection as parent when the name is assigned.
			IDoIpNetworkConfigurationDesign doipnetworkconfigurationdesign = V4xxMain.Factory.CreateDoIpNetworkConfigurationDesign();
			Add(doipnetworkconfigurationdesign);
			// A null name leaves the factory default short name in place; an empty string is still
			// assigned.
			if (!(shortName == null))
			{
				doipnetworkconfigurationdesign.ShortName = shortName;
			}
			return doipnetworkconfigurationdesign;
		}
		
		///
		///
		/// <summary>
		///   Extends the generic Insert function while setting the parent element properly
		/// </summary>
		/// <param name="index"> The position in the list where the new element should be inserted </param>
		/// <param name="item"> The object as defined by the generic type T</param>
		///
		public void Insert(int index, IDoIpNetworkConfigurationDesign item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		
		///
		///
		/// <summary>
		///   Dynamically called method to sort the collection
		/// </summary>
		///
		void ISortableCollection.Sort()
		{
			// The explicit implementation lets generic code sort through the interface without
			// exposing a second public Sort.
			base.Sort();
		}
	}
}
