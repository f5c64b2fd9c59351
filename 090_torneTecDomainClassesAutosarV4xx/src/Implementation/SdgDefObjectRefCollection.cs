using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SdgDefObjectRefCollection : AutosarObjectCollection<ISdgDefObjectRef>, ISdgDefObjectRefCollection, IAutosarObjectCollection<ISdgDefObjectRef>, IList<ISdgDefObjectRef>, IAutosarObjectBaseCollection, IAutosarObjectBase, ISortableCollection
	{
		public SdgDefObjectRefCollection()
		{
		}
		public SdgDefObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Adds a new item of type ISdgDefObjectRef.
		/// </summary>
		public void Add(ISdgDefObjectRef item)
		{
			base.Add(item);
			// Set the parent-child relationship:
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates and adds a new item of type ISdgDefObjectRef. Returns the newly created element.
		/// </summary>
		public  ISdgDefObjectRef AddNew()
		{
			// The new reference has no target, and its Dest keeps the enum default until it is
			// set.
			ISdgDefObjectRef newElement = new SdgDefObjectRef();
			Add(newElement);
			return newElement;
		}
		/// <summary>
		/// Inserts an item of type ISdgDefObjectRef at the given index.
		/// </summary>
		public void Insert(int index, ISdgDefObjectRef item)
		{
			base.Insert(index, item);
			// Set the parent-child relationship:
			item.ParentElement = this;
		}

		// Method is needed when Reference is sortable
		void ISortableCollection.Sort()
		{
			// This calls the collection's own Sort, which provides the order ISortableCollection
			// requires.
			this.Sort();
		}
	}
}
