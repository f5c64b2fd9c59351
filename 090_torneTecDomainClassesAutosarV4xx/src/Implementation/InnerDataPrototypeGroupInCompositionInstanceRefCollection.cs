/*
 * Keeps an ordered list of instance references and makes the collection itself the parent of every
 * item added through Add, AddNew or Insert. A shortName lookup asks each item's own indexer in
 * list order. It returns the first non-null result, or null when the list is empty or nothing
 * matches.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class InnerDataPrototypeGroupInCompositionInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IInnerDataPrototypeGroupInCompositionInstanceRef>, IInnerDataPrototypeGroupInCompositionInstanceRefCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IInnerDataPrototypeGroupInCompositionInstanceRef>, System.Collections.Generic.IList<IInnerDataPrototypeGroupInCompositionInstanceRef>, System.Collections.Generic.ICollection<IInnerDataPrototypeGroupInCompositionInstanceRef>, System.Collections.Generic.IEnumerable<IInnerDataPrototypeGroupInCompositionInstanceRef>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection
	{
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Because the first non-null hit wins, an earlier item shadows later items that
				// resolve the same name.
				foreach (IInnerDataPrototypeGroupInCompositionInstanceRef item in (List<IInnerDataPrototypeGroupInCompositionInstanceRef>)this)
				{
					torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject autosarReferrableObject = item[shortName];
					if (autosarReferrableObject != null)
					{
						return autosarReferrableObject;
					}
				}
				return null;
			}
		}

		public InnerDataPrototypeGroupInCompositionInstanceRefCollection()
		{
		}

		public InnerDataPrototypeGroupInCompositionInstanceRefCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public void Add(IInnerDataPrototypeGroupInCompositionInstanceRef item)
		{
			((List<IInnerDataPrototypeGroupInCompositionInstanceRef>)this).Add(item);
			// The parent is set after the item is added. A null item is therefore already in the
			// list when this line throws.
			item.ParentElement = this;
		}

		public IInnerDataPrototypeGroupInCompositionInstanceRef AddNew()
		{
			// The factory builds the item and Add sets its parent, so the returned item is already
			// attached.
			IInnerDataPrototypeGroupInCompositionInstanceRef innerDataPrototypeGroupInCompositionInstanceRef = V4xxMain.Factory.CreateInnerDataPrototypeGroupInCompositionInstanceRef();
			Add(innerDataPrototypeGroupInCompositionInstanceRef);
			return innerDataPrototypeGroupInCompositionInstanceRef;
		}

		public void Insert(int index, IInnerDataPrototypeGroupInCompositionInstanceRef item)
		{
			((List<IInnerDataPrototypeGroupInCompositionInstanceRef>)this).Insert(index, item);
			// As in Add, the parent is set after insertion. An out-of-range index throws before
			// the item is touched.
			item.ParentElement = this;
		}
	}
}
