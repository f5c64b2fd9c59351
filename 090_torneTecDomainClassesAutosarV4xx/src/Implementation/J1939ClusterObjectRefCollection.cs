/*
 * Holds an ordered, sortable list of J1939 cluster object references. Each added or inserted
 * reference gets this collection as its parent element, and the sort order is whatever the base
 * sort uses.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class J1939ClusterObjectRefCollection : AutosarObjectCollection<IJ1939ClusterObjectRef>, IJ1939ClusterObjectRefCollection, IAutosarObjectCollection<IJ1939ClusterObjectRef>, IList<IJ1939ClusterObjectRef>, ICollection<IJ1939ClusterObjectRef>, IEnumerable<IJ1939ClusterObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, ISortableCollection
	{
		public J1939ClusterObjectRefCollection()
		{
		}

		public J1939ClusterObjectRefCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public new void Add(IJ1939ClusterObjectRef item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		public IJ1939ClusterObjectRef AddNew()
		{
			// Unlike the conditional collection, the reference is constructed directly rather than
			// through the factory.
			IJ1939ClusterObjectRef jJ1939ClusterObjectRef = new J1939ClusterObjectRef();
			Add(jJ1939ClusterObjectRef);
			return jJ1939ClusterObjectRef;
		}

		public new void Insert(int index, IJ1939ClusterObjectRef item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		/// <summary>
		/// Implemented explicitly, so sorting is reached through the ISortableCollection interface
		/// and is carried out by the base collection.
		/// </summary>
		void ISortableCollection.Sort()
		{
			base.Sort();
		}
	}
}
