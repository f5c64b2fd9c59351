/*
 * FramePidCollection is a list of FramePid items that records itself as the ParentElement of every
 * item added or inserted through these methods. AddNew creates an item through V4xxMain.Factory
 * and passes it through the same Add.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class FramePidCollection : AutosarObjectCollection<IFramePid>, IFramePidCollection, IAutosarObjectCollection<IFramePid>, IList<IFramePid>, ICollection<IFramePid>, IEnumerable<IFramePid>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		public FramePidCollection()
		{
		}

		public FramePidCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public new void Add(IFramePid item)
		{
			// The base add runs before the parent is set.
			base.Add(item);
			item.ParentElement = this;
		}

		public IFramePid AddNew()
		{
			// Going through Add rather than base.Add is what links the new item to this
			// collection.
			IFramePid result = V4xxMain.Factory.CreateFramePid();
			Add(result);
			return result;
		}

		public new void Insert(int index, IFramePid item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
