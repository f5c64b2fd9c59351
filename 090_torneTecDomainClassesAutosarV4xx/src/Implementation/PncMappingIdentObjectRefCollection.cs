/*
 * Holds references to PNC mapping identifiers and sets each added or inserted reference's parent
 * to this collection. It also provides sorting through the sortable-collection interface.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class PncMappingIdentObjectRefCollection : AutosarObjectCollection<IPncMappingIdentObjectRef>, IPncMappingIdentObjectRefCollection
	{
		#region --- construction ---

		public PncMappingIdentObjectRefCollection()
		{
		}

		public PncMappingIdentObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion
		#region --- method IPncMappingIdentObjectRefCollection ---

		public void Add(IPncMappingIdentObjectRef item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		public IPncMappingIdentObjectRef AddNew()
		{
			// The reference is created directly with its constructor rather than through the
			// factory. It is then added through Add so its parent is set.
			IPncMappingIdentObjectRef item = new PncMappingIdentObjectRef();
			this.Add(item);
			return item;
		}

		#endregion
		#region --- method IList ---

		public void Insert(int index, IPncMappingIdentObjectRef item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

		#endregion
		#region --- method ISortableCollection ---

		void ISortableCollection.Sort()
		{
			// This call resolves to the inherited Sort, not back to this explicit interface
			// implementation, so it does not recurse.
			this.Sort();
		}

		#endregion
	}
}
