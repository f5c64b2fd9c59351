using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Standard implementation of interface INmPduObjectRefCollection.</summary>
	public class NmPduObjectRefCollection : AutosarObjectCollection<INmPduObjectRef>, INmPduObjectRefCollection, ISortableCollection
	{
		/// <summary>Initializes a new instance of Implementation.NmPduObjectRefCollection</summary>
		public NmPduObjectRefCollection()
		{
		}

		/// <summary>Initializes a new instance of Implementation.NmPduObjectRefCollection.</summary>
		/// <param name="parent">The parent object.</param>
		public NmPduObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Adds an object to the end of the collection.
		/// </summary>
		/// <param name="item">The object to be added to the end of the collection.</param>
		public void Add(INmPduObjectRef item)
		{
			// The parent is set after the base insertion, so a failing base Add leaves the item's
			// parent unchanged.
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Adds a newly created object to the end of the collection.
		/// </summary>
		/// <returns>The newly inserted NmPduObjectRef object.</returns>
		public INmPduObjectRef AddNew()
		{
			// Created without a parent; Add assigns this collection as the parent.
			INmPduObjectRef item = new NmPduObjectRef();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts an object to the collection at the specified location.
		/// </summary>
		/// <param name="index">The zero-based index at which the object should be inserted.</param>
		/// <param name="item">The object to insert into the collection.</param>
		/// <returns>The newly inserted NmPduObjectRef object.</returns>
		public void Insert(int index, INmPduObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Explicit implementation, so Sort is reachable only through the ISortableCollection
		/// interface.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
