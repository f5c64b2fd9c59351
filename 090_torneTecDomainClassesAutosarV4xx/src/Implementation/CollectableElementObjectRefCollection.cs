/*
 * Holds references to collectable elements and sets the ParentElement of each reference that is
 * added, created with AddNew or inserted to this collection, so every item knows its owner.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class CollectableElementObjectRefCollection : AutosarObjectCollection<ICollectableElementObjectRef>, ICollectableElementObjectRefCollection
	{
		public CollectableElementObjectRefCollection() : base() {}

		public CollectableElementObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// This method hides the base Add with new, so a call made through a variable of the base
		/// collection type reaches base.Add and leaves ParentElement unset.
		/// </summary>
		public new void Add(ICollectableElementObjectRef item)
		{
		  base.Add(item);
		  item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object of type ICollectableElementObjectRef and appends it to the current collection.
		/// </summary>
		public new ICollectableElementObjectRef AddNew()
		{
		  ICollectableElementObjectRef newItem = new CollectableElementObjectRef();
		  Add(newItem);
		  return newItem;
		}

		public new void Insert(int index, ICollectableElementObjectRef item)
		{
		  base.Insert(index, item);
		  item.ParentElement = this;
		}
	}
}
