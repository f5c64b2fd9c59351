/*
 * Typed collection of data-prototype-in-service-interface references; Add, AddNew and Insert each
 * set the item's ParentElement to the collection itself rather than to the collection's owner.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	//----------------------------------------------------------------------------
	//	Implementation class for DataPrototypeInServiceInterfaceRefCollection
	//----------------------------------------------------------------------------

	public class DataPrototypeInServiceInterfaceRefCollection : AutosarObjectCollection<IDataPrototypeInServiceInterfaceRef>, IDataPrototypeInServiceInterfaceRefCollection
	{
		#region Constructors
		public DataPrototypeInServiceInterfaceRefCollection()
		{
		}

		public DataPrototypeInServiceInterfaceRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion Constructors

		/// <summary>
		/// Stores the item through the base collection, then points its ParentElement at this
		/// collection.
		/// </summary>
		public void Add(IDataPrototypeInServiceInterfaceRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates the item through the factory and adds it via Add above, so its parent is set
		/// too.
		/// </summary>
		public IDataPrototypeInServiceInterfaceRef AddNew()
		{
			IDataPrototypeInServiceInterfaceRef newItem = V4xxMain.Factory.CreateDataPrototypeInServiceInterfaceRef();
			this.Add(newItem);
			return newItem;
		}

		public void Insert(int index, IDataPrototypeInServiceInterfaceRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
