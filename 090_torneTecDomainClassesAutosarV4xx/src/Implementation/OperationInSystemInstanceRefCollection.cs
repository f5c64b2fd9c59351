/*
 * Holds a list of operation-in-system instance references under a parent element, and makes each
 * added or inserted item point back to the collection as its parent.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	// !GENERATED_INFORMATION_INTERFACE S:Implementation\OperationInSystemInstanceRefCollection.cs
	public class OperationInSystemInstanceRefCollection : AutosarObjectCollection<IOperationInSystemInstanceRef>, IOperationInSystemInstanceRefCollection
	{
		public OperationInSystemInstanceRefCollection()
		{
		}

		public OperationInSystemInstanceRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		public void Add(IOperationInSystemInstanceRef item)
		{
		   base.Add(item);
		   // The parent link is set after the base add, so the item is owned by this collection
		   // rather than by the collection's own parent.
		   item.ParentElement = this;
		}

		public IOperationInSystemInstanceRef AddNew()
		{
		   // Items come from the shared factory and go through Add, so they get the parent link
		   // too.
		   IOperationInSystemInstanceRef item = V4xxMain.Factory.CreateOperationInSystemInstanceRef();
		   Add(item);
		   return item;
		}

		public void Insert(int index, IOperationInSystemInstanceRef item)
		{
		   base.Insert(index, item);
		   item.ParentElement = this;
		}

		void ISortableCollection.Sort()
		{
		   base.Sort();
		}
	}
}
