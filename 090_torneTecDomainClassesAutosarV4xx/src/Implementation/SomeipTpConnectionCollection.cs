/*
 * Typed collection of SOME/IP TP connections that makes itself the parent element of every item
 * added or inserted through its own methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SomeipTpConnectionCollection : AutosarObjectCollection<ISomeipTpConnection>, ISomeipTpConnectionCollection
	{
		#region Construction
		public SomeipTpConnectionCollection()
			: base()
		{
		}

		public SomeipTpConnectionCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region ISomeipTpConnectionCollection Interface Implementation
		/// <summary>
		/// Because this uses new, it hides the base Add, so items added through a base-typed
		/// reference do not get their parent assigned.
		/// </summary>
		public new void Add(ISomeipTpConnection item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public ISomeipTpConnection AddNew()
        {
			ISomeipTpConnection item;
			// The item comes from the version factory and goes through Add so that it is parented.
			item = V4xxMain.Factory.CreateSomeipTpConnection();
            Add(item);
            return item;
        }
        public new void Insert(int index, ISomeipTpConnection item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion

	}
}
