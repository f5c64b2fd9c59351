/*
 * Holds the PNC mappings of a parent element and makes each added or inserted mapping point back
 * to this collection as its parent. It finds a referrable by short name by asking each mapping's
 * own short-name lookup.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PncMappingCollection : AutosarObjectCollection<IPncMapping>, IPncMappingCollection
	{
		#region --- construction ---

		public PncMappingCollection()
		{
		}

		public PncMappingCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		#region --- override IAutosarObjectCollection ---

		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (IPncMapping item in this)
				{
					// Each mapping is asked in list order and the first non-null match is
					// returned. Null is returned when none match, including when the collection is
					// empty.
					IAutosarReferrableObject result = item[shortName];
					if (result != null) return result;
				}
				return null;
			}
		}

		#endregion
		#region --- method IPncMappingCollection ---

		public void Add(IPncMapping item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IPncMapping AddNew()
		{
			// The mapping is created through the shared factory, then added through Add so its
			// parent link is set.
			IPncMapping item = V4xxMain.Factory.CreatePncMapping();
			this.Add(item);
			return item;
		}

		#endregion
		#region --- method IList ---

		public void Insert(int index, IPncMapping item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
	}
}
