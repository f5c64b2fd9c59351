/*
 * Keeps an ordered list of feature model references. Add and Insert set each item's parent to the
 * collection itself, not to the model that owns the collection. AddNew creates a default
 * reference, whose DEST is FM_FEATURE_MODEL, and appends it through Add, so it gets the same
 * parent. Sort is made available through ISortableCollection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FmFeatureModelObjectRefCollection : AutosarObjectCollection<IFmFeatureModelObjectRef>, IFmFeatureModelObjectRefCollection, IAutosarObjectCollection<IFmFeatureModelObjectRef>, IList<IFmFeatureModelObjectRef>, ICollection<IFmFeatureModelObjectRef>, IEnumerable<IFmFeatureModelObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, ISortableCollection
	{
		public FmFeatureModelObjectRefCollection() 
		{
		}
		public FmFeatureModelObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		public void Add(IFmFeatureModelObjectRef item)
		{
			base.Add(item);
			// The parent is set after the base add, so the item must not be null.
			item.ParentElement = this;
		}
		public IFmFeatureModelObjectRef AddNew()
		{
			IFmFeatureModelObjectRef newitem = new FmFeatureModelObjectRef();
			this.Add(newitem);
			return newitem;
		}
		public void Insert(int index, IFmFeatureModelObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
		void ISortableCollection.Sort()
		{
			this.Sort();
		}
	}
}
