using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection of contribution references that keeps each element's ParentElement pointing at
	/// itself after Add, AddNew or Insert.
	/// </summary>
	public class PlatformHealthManagementContributionObjectRefCollection
	: AutosarObjectCollection<IPlatformHealthManagementContributionObjectRef>
	, IPlatformHealthManagementContributionObjectRefCollection
	, IAutosarObjectCollection<IPlatformHealthManagementContributionObjectRef>
	{
		/// <summary>
		/// Initializes a new instance of the PlatformHealthManagementContributionObjectRefCollection class.
		/// </summary>
		public PlatformHealthManagementContributionObjectRefCollection()
		{
		}
		
		/// <summary>
		/// Internal constructor (for inheritance purposes), initializes a new instance of the PlatformHealthManagementContributionObjectRefCollection class.
		/// </summary>
		public PlatformHealthManagementContributionObjectRefCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// Adds an element to the collection.
		/// </summary>
		/// <param name="item">The element to be added.<param>
		new public void Add(IPlatformHealthManagementContributionObjectRef item)
		{
			base.Add(item);
			// A null item reaches the base add before this line would fail on it.
			item.ParentElement = this;
		}
		
		/// <summary>
		/// Creates a new element .
		/// </summary>
		/// <returns>The new element.</returns>
		public IPlatformHealthManagementContributionObjectRef AddNew()
		{
			// The element is created directly rather than through the factory, and it has no short
			// name to set.
			IPlatformHealthManagementContributionObjectRef item = new PlatformHealthManagementContributionObjectRef();
			Add(item);
			return item;
		}
		
		/// <summary>
		/// Inserts an element to the collection at the desired position.
		/// </summary>
		/// <param name="index">The index in the collection to be filled.</param>
		/// <param name="item">The element to be inserted.<param>
		new public void Insert(int index, IPlatformHealthManagementContributionObjectRef item)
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
