/*
 * Holds an ordered list of IEntry objects and keeps each added item's parent link pointing at this
 * collection. Lookup by short name asks the items in list order, and Add and Insert first store
 * the item through the base collection, then set its parent.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable]
	public class EntryCollection  : AutosarObjectCollection<IEntry>, IEntryCollection, IAutosarObjectCollection<IEntry>, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, IOrderedCollection
	{
		public EntryCollection()
		{
		}
		
		public EntryCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject foundObject;
				foreach (IEntry item in this)
				{
					foundObject = ((IAutosarObject)item)[shortName];
					if (foundObject != null)
					{
						return foundObject;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Hides the base Add with new, so a call made through a base-class reference stores the
		/// item without setting its parent.
		/// </summary>
		public new void Add(IEntry item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
		public IEntry AddNew()
		{
			IEntry newItem = V4xxMain.Factory.CreateEntry();
			Add(newItem);
			return newItem;
		}
		
		public new void Insert(int index, IEntry item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
	}
}
