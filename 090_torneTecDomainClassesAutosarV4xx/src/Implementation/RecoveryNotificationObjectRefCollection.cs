/*
 * Holds recovery-notification references as a typed list, making the collection the parent of
 * every item added through Add, AddNew or Insert.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class RecoveryNotificationObjectRefCollection : AutosarObjectCollection<IRecoveryNotificationObjectRef>, IRecoveryNotificationObjectRefCollection
	{
		public RecoveryNotificationObjectRefCollection() { }
		public RecoveryNotificationObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }
		public void Add(IRecoveryNotificationObjectRef item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		public IRecoveryNotificationObjectRef AddNew()
		{
			// Creates the concrete reference type with no parent; Add then sets the collection as
			// its parent.
			IRecoveryNotificationObjectRef item = new RecoveryNotificationObjectRef();
			Add(item);
			return item;
		}
		public void Insert(int index, IRecoveryNotificationObjectRef item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Routes the ISortableCollection interface call to this collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}
	}
}
