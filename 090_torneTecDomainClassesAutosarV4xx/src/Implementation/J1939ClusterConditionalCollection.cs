/*
 * Holds an ordered list of J1939 cluster conditional items. Each item that is added or inserted
 * gets this collection as its parent element. Short names are resolved by asking each item in
 * turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class J1939ClusterConditionalCollection : AutosarObjectCollection<IJ1939ClusterConditional>, IJ1939ClusterConditionalCollection, IAutosarObjectCollection<IJ1939ClusterConditional>, IList<IJ1939ClusterConditional>, ICollection<IJ1939ClusterConditional>, IEnumerable<IJ1939ClusterConditional>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection
	{
		/// <summary>
		/// Walks the items in list order and returns the first non-null result of an item's own
		/// short-name lookup, so a match under an earlier item hides a match under a later one. It
		/// returns null for an empty collection or when no item matches. Because it is declared
		/// `new`, it only replaces the base indexer when called through this type.
		/// </summary>
		public new IAutosarReferrableObject this[string shortName]
		{
			get
			{
				foreach (IJ1939ClusterConditional item in this)
				{
					IAutosarReferrableObject result;
					if ((result = ((IAutosarObject)item)[shortName]) != null)
					{
						return result;
					}
				}
				return null;
			}
		}

		public J1939ClusterConditionalCollection()
		{
		}

		public J1939ClusterConditionalCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public new void Add(IJ1939ClusterConditional item)
		{
			// The parent becomes the collection itself, not the collection's parent, and is set
			// only after the base list has accepted the item.
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		public IJ1939ClusterConditional AddNew()
		{
			// The instance comes from the shared factory and goes through Add, so it is already
			// parented when returned.
			IJ1939ClusterConditional jJ1939ClusterConditional = V4xxMain.Factory.CreateJ1939ClusterConditional();
			Add(jJ1939ClusterConditional);
			return jJ1939ClusterConditional;
		}

		public new void Insert(int index, IJ1939ClusterConditional item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
	}
}
