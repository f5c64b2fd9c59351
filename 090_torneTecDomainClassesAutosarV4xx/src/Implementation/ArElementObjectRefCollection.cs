using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection that makes itself the parent of every reference added or inserted.
	/// </summary>
	public class ArElementObjectRefCollection : AutosarObjectCollection<GalroDorElementObjectRef>, GalroDorElementObjectRefCollection
	{
		public ArElementObjectRefCollection() : base() {}

		public ArElementObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}

		public new void Add(GalroDorElementObjectRef item)
		{
		  base.Add(item);
		  item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object of type GalroDorElementObjectRef and appends it to the current collection.
		/// </summary>
		public new GalroDorElementObjectRef AddNew()
		{
		  GalroDorElementObjectRef newItem = new ArElementObjectRef();
		  Add(newItem);
		  return newItem;
		}

		public new void Insert(int index, GalroDorElementObjectRef item)
		{
		  base.Insert(index, item);
		  item.ParentElement = this;
		}
	}
}
