/*
 * A typed list of executable references that makes itself the ParentElement of each item added
 * through Add, AddNew or Insert. AddNew builds the reference with its constructor rather than the
 * factory. Sort is reachable only through ISortableCollection and uses the base class's ordering.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ExecutableObjectRefCollection : AutosarObjectCollection<IExecutableObjectRef>, IExecutableObjectRefCollection, ISortableCollection
	{
		public ExecutableObjectRefCollection()
		{
		}

		public ExecutableObjectRefCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		public new void Add(IExecutableObjectRef item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		public IExecutableObjectRef AddNew()
		{
			IExecutableObjectRef item = new ExecutableObjectRef();
			Add(item);
			return item;
		}

		public new void Insert(int index, IExecutableObjectRef item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Explicit implementation, so callers must cast to ISortableCollection to sort.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
