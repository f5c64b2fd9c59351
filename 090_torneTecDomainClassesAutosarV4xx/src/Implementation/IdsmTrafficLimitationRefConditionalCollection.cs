using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// IdsmTrafficLimitationRefConditionalCollection
	/// </summary>
	public class IdsmTrafficLimitationRefConditionalCollection : AutosarObjectCollection<IIdsmTrafficLimitationRefConditional>, IIdsmTrafficLimitationRefConditionalCollection
	{
		public IdsmTrafficLimitationRefConditionalCollection()
		{
		}

		public IdsmTrafficLimitationRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		public IAutosarReferrableObject this[string shortName]
		{
			get
			{
				// Casts to List so the loop uses the base enumeration. The first item that
				// resolves the short name wins.
				foreach (IIdsmTrafficLimitationRefConditional item in (System.Collections.Generic.List<IIdsmTrafficLimitationRefConditional>)this)
				{
					IAutosarReferrableObject retVal = item[shortName];
					if (retVal != null)
					{
						return retVal;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// Adds an element of type IdsmTrafficLimitationRefConditional at end of the collection and sets its parent element.
		/// </summary>
		/// <param name="item">The element to add.</param>
		public void Add(IIdsmTrafficLimitationRefConditional item)
		{
			base.Add(item);
			// The parent is set after insertion, so an item that is null is added to the list
			// before the member access throws.
			item.ParentElement = this;
		}

		/// <summary>
		/// Create a new element of type IdsmTrafficLimitationRefConditional, adds it at end of the collection and sets its parent element.
		/// </summary>
		/// <returns>Returns the new created element of type IdsmTrafficLimitationRefConditional.</returns>
		public IIdsmTrafficLimitationRefConditional AddNew()
		{
			// The factory supplies the item, which is then parented to this collection through
			// Add.
			IIdsmTrafficLimitationRefConditional item = V4xxMain.Factory.CreateIdsmTrafficLimitationRefConditional();
			Add(item);
			return item;
		}

		/// <summary>
		/// Inserts the element of type IdsmTrafficLimitationRefConditional at the given index and sets its parent element.
		/// </summary>
		/// <param name="index">The zero-based index at which item should be inserted.</param>
		/// <param name="item">The element to insert.</param>
		public void Insert(int index, IIdsmTrafficLimitationRefConditional item)
		{
			base.Insert(index, item);
			// Insert also re-parents the item, the same as Add.
			item.ParentElement = this;
		}
	}
}
