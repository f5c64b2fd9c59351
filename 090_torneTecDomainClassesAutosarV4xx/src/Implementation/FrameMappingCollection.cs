/*
 * Keeps an ordered list of frame mappings and sets each added or inserted item's ParentElement to
 * the collection. A short-name lookup is passed to each element's own indexer in turn. New items
 * come from the V4xx factory and go through the same Add path.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
public class FrameMappingCollection : AutosarObjectCollection<IFrameMapping>, IFrameMappingCollection
	{
 public FrameMappingCollection() : base() {}
 public FrameMappingCollection(IAutosarObjectBase parent) : base(parent) {}

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Elements are asked in collection order and the first non-null result wins; an
				// empty collection or no match gives null.
				foreach(IAutosarObject element in this)
				{
					IAutosarReferrableObject subElement = element[shortName];
					if (subElement != null) return subElement;
				}
				return null;
			}
		}

 public void Add(IFrameMapping item)
 {
 base.Add(item);
 // Linked after base.Add returns, the same way Insert links items placed at a given index.
 item.ParentElement = this as IAutosarObjectBase;
 }

 public IFrameMapping AddNew()
 {
 IFrameMapping newItem = V4xxMain.Factory.CreateFrameMapping();
 this.Add(newItem);
 return newItem;
 }

 public void Insert(int index, IFrameMapping item)
 {
 base.Insert(index, item);
 item.ParentElement = this as IAutosarObjectBase;
 }


		#region ISortableCollection Members

		/// <summary>
		/// Explicit ISortableCollection member that forwards to the collection's own Sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			Sort();
		}

		#endregion
 }
}
