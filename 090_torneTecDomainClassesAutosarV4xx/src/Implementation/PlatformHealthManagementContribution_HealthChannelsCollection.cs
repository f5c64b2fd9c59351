using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of health channels that sets each stored element's ParentElement to itself
	/// whenever it is added, inserted or assigned by name.
	/// </summary>
	public class PlatformHealthManagementContribution_HealthChannelsCollection
	: AutosarObjectCollection<IPlatformHealthManagementContribution_HealthChannel>
	, IPlatformHealthManagementContribution_HealthChannelsCollection
	, IAutosarObjectCollection<IPlatformHealthManagementContribution_HealthChannel>
	{
		/// <summary>
		/// Initializes a new instance of the PlatformHealthManagementContribution_HealthChannelsCollection class.
		/// </summary>
		public PlatformHealthManagementContribution_HealthChannelsCollection()
		{
		}
		
		/// <summary>
		/// Internal constructor (for inheritance purposes), initializes a new instance of the PlatformHealthManagementContribution_HealthChannelsCollection class.
		/// </summary>
		public PlatformHealthManagementContribution_HealthChannelsCollection(IAutosarObjectBase parent) : base (parent)
		{
		}
		
		/// <summary>
		/// Provides access to the elements of the collection by using the element name.
		/// </summary>
		/// <param name="shortName">the name of the element</param>
		/// <returns>the element</returns>
		public new IPlatformHealthManagementContribution_HealthChannel this[ string shortName]
		{
			get
			{
				IEnumerator<IPlatformHealthManagementContribution_HealthChannel> en = GetEnumerator();
				while (en.MoveNext())
				{
					IPlatformHealthManagementContribution_HealthChannel item = en.Current;
					// Returns the first element with a matching short name, so when names are
					// duplicated the later ones cannot be reached by name; a missing name yields
					// null.
					if (item.ShortName == shortName)
						return item;
				}
				return null;
			}
			set
			{
				// Assigning by name replaces or removes only the first match; assigning null to a
				// name that is absent changes nothing.
				for (int i = 0; i < Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						if (value == null)
							RemoveAt(i);
						else
						{
							base[i] = value;
							// Replacing through the indexer skips the overridden Add, so the
							// parent link has to be set here.
							value.ParentElement = this;
						}
						return;
					}
				}
				// An unknown name with a non-null value appends the value; its own short name is
				// not changed to match the key.
				if (value != null)
				{
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Creates a subcollection representing specific elements.
		/// </summary>
		/// <returns>The new subcollection.</returns>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPlatformHealthManagementContribution_HealthChannel
		{
			return new AutosarObjectChoiceSubcollection<TSub, IPlatformHealthManagementContribution_HealthChannel>(this);
		}

		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		/// <param name="item">The element to be added.<param>
		new public void Add(IPlatformHealthManagementContribution_HealthChannel item)
		{
			base.Add(item);
			// The parent is set after the base add, so a null item reaches the base call before
			// its ParentElement is touched.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new element of the desired type and adds it to the collection.
		/// </summary>
		/// <param name="shortName">The short name of the new element</param>
		/// <returns>The new element.</returns>
		public TT AddNew<TT>(string shortName = null) where TT : class, IPlatformHealthManagementContribution_HealthChannel
		{
			TT item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
			// The item is added before its short name is set, so at the moment of adding it
			// carries whatever name the factory gave it.
			Add(item);
			if (shortName != null)
				item.ShortName = shortName;
			return item;
		}
		
		/// <summary>
		/// Creates a new element .
		/// </summary>
		/// <param name="shortName">The short name of the new element</param>
		/// <returns>The new element.</returns>
		public IHealthChannelExternalStatus AddNewHealthChannelExternalStatus(string shortName = null)
		{
			// The factory is passed null here and the name is applied after adding, matching the
			// order used in AddNew.
			IHealthChannelExternalStatus item = V4xxMain.Factory.CreateHealthChannelExternalStatus(null);
			Add(item);
			if (shortName != null) item.ShortName = shortName;
			return item;
		}
		
		/// <summary>
		/// Creates a new element .
		/// </summary>
		/// <param name="shortName">The short name of the new element</param>
		/// <returns>The new element.</returns>
		public IHealthChannelSupervision AddNewHealthChannelSupervision(string shortName = null)
		{
			IHealthChannelSupervision item = V4xxMain.Factory.CreateHealthChannelSupervision(null);
			Add(item);
			if (shortName != null) item.ShortName = shortName;
			return item;
		}
		
		/// <summary>
		/// Inserts an element to the collection at the desired position.
		/// </summary>
		/// <param name="index">The index in the collection to be filled.</param>
		/// <param name="item">The element to be inserted.<param>
		new public void Insert(int index, IPlatformHealthManagementContribution_HealthChannel item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Sorts all elements in ascending order of their short name.
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Sorting is reachable only through the ISortableCollection interface.
			base.Sort();
		}
	}
}
