/*
 * Holds data prototype mappings as a parented list. Adding or inserting an item sets the item's
 * parent to the collection. The short-name indexer searches inside the items rather than matching
 * the items themselves.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of interface IDataPrototypeMappingCollection
	/// </summary>
	public class DataPrototypeMappingCollection : AutosarObjectCollection<IDataPrototypeMapping>, IDataPrototypeMappingCollection
	{
		public DataPrototypeMappingCollection()
		{
		}

		public DataPrototypeMappingCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (var dataPrototypeMapping in this)
				{
					// Each mapping is asked in list order, and the first non-null hit is returned;
					// null means no match in any mapping.
					IAutosarReferrableObject referrableObject = dataPrototypeMapping[shortName];
					if (referrableObject != null)
						return referrableObject;
				}
				return null;
			}
		}
		public void Add(IDataPrototypeMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}
		public IDataPrototypeMapping AddNew()
		{
			IDataPrototypeMapping item = V4xxMain.Factory.CreateDataPrototypeMapping();
			this.Add(item);
			return item;
		}
		/// <summary>
		/// Declared with new, so the parent is set only when Insert is called through this type,
		/// not through a base-class reference.
		/// </summary>
		public new void Insert(int index, IDataPrototypeMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
