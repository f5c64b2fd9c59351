/*
 * Holds system signal references and sets each item's ParentElement to the collection whenever the
 * item is added, inserted or created through AddNew. AddNew builds a new SystemSignalObjectRef
 * whose Dest is the enum's zero value.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SystemSignalObjectRefCollection : AutosarObjectCollection<ISystemSignalObjectRef>, ISystemSignalObjectRefCollection
	{
		public SystemSignalObjectRefCollection() 
			: base()
		{
		}

		public SystemSignalObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public void Add(ISystemSignalObjectRef item)
		{
			base.Add(item);
            item.ParentElement = this;
		}

		public ISystemSignalObjectRef AddNew()
		{
			ISystemSignalObjectRef newItem = new SystemSignalObjectRef();
			Add(newItem);
			return newItem;
		}

		public new void Insert(int index, ISystemSignalObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
