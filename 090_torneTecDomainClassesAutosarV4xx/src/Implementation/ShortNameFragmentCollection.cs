/*
 * A list of short-name fragments whose Add and Insert hide the base versions, so that each item
 * inserted through this class gets the collection itself as its parent. AddNew creates an item
 * through the factory and routes it through Add.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ShortNameFragmentCollection : AutosarObjectCollection<IShortNameFragment>, IShortNameFragmentCollection
	{
		public ShortNameFragmentCollection()
		{
		}
		public ShortNameFragmentCollection(IAutosarObjectBase parent):
		base (parent)
		{ 
		}

		/// <summary>
		/// Because this method hides rather than overrides the base Add, a call made through a
		/// base-typed reference does not set the parent.
		/// </summary>
		public new void Add(IShortNameFragment item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		#region IShortNameFragmentCollection Members

		public IShortNameFragment AddNew()
		{
			IShortNameFragment newItem = V4xxMain.Factory.CreateShortNameFragment();

			this.Add(newItem);
			return newItem;
		}

		#endregion

		#region IList<IShortNameFragment> Members

		public new void Insert(int index, IShortNameFragment item)
		{
		    base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion

	}
}
