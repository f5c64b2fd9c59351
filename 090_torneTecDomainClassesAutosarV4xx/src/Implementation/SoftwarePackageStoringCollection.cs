/*
 * Holds a list of storing objects and makes the collection itself the ParentElement of every item
 * it adds or inserts. AddNew creates an item through the factory and then routes it through Add,
 * so the item gets the same parent assignment.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SoftwarePackageStoringCollection : AutosarObjectCollection<ISoftwarePackageStoring>, ISoftwarePackageStoringCollection, IAutosarObjectCollection<ISoftwarePackageStoring>, IList<ISoftwarePackageStoring>, ICollection<ISoftwarePackageStoring>, IEnumerable<ISoftwarePackageStoring>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		public SoftwarePackageStoringCollection()
		{
		}

		public SoftwarePackageStoringCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Members
			/// <summary>
			/// The item is stored in the list before its parent is set, so a null item is added and
			/// then the parent assignment throws.
			/// </summary>
			public void Add(ISoftwarePackageStoring item)
			{
				((List<ISoftwarePackageStoring>)this).Add(item);
				((IAutosarObjectBase)item).ParentElement = this;
			}
			
			public ISoftwarePackageStoring AddNew()
			{
				var item = V4xxMain.Factory.CreateSoftwarePackageStoring();
				// Uses this.Add rather than the base list add, so the new item's parent is set.
				this.Add(item);
				return item;
			}
			
			/// <summary>
			/// The index follows List.Insert rules, from 0 up to Count.
			/// </summary>
			public void Insert(int index, ISoftwarePackageStoring item)
			{
				((List<ISoftwarePackageStoring>)this).Insert(index, item);
				((IAutosarObjectBase)item).ParentElement = this;
			}
		#endregion Members
	}
}
