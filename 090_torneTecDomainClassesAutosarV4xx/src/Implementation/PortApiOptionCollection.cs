/*
 * Holds the port API options of a parent element. Add and Insert set each item's parent to this
 * collection, and AddNew creates an option through the shared factory. The short-name indexer
 * searches each option's own lookup.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PortApiOptionCollection : AutosarObjectCollection<IPortApiOption>, IPortApiOptionCollection
	{
		#region --- construction ---

		public PortApiOptionCollection()
		{
		}

		public PortApiOptionCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		#region --- override IAutosarObjectCollection ---

		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (IPortApiOption item in this)
				{
					// Options are searched in list order and the first non-null result is
					// returned. An empty collection, or no match, gives null.
					IAutosarReferrableObject result = item[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}

		#endregion
		#region --- method IPortApiOptionCollection ---

		public void Add(IPortApiOption item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IPortApiOption AddNew()
		{
			IPortApiOption item = V4xxMain.Factory.CreatePortApiOption();
			this.Add(item);
			return item;
		}

		#endregion
		#region --- method IList ---

		public void Insert(int index, IPortApiOption item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
		#region --- method ISortableCollection ---

		void ISortableCollection.Sort()
		{
			// This call resolves to the inherited Sort rather than this explicit implementation,
			// so it does not recurse.
			this.Sort();
		}

		#endregion
	}
}
