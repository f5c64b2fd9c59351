/*
 * Holds the ethernet communication controller conditionals in an ordered list and keeps each one's
 * parent link set. Add and Insert make this collection, not its owner, the parent of every item
 * they store. AddNew builds an item through the V4xx factory and routes it through Add, so new
 * items get the same parent link. The string indexer looks for a short name by asking each item's
 * own indexer in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EthernetCommunicationControllerConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IEthernetCommunicationControllerConditional>, IEthernetCommunicationControllerConditionalCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEthernetCommunicationControllerConditional>, System.Collections.Generic.IList<IEthernetCommunicationControllerConditional>, System.Collections.Generic.ICollection<IEthernetCommunicationControllerConditional>, System.Collections.Generic.IEnumerable<IEthernetCommunicationControllerConditional>, System.Collections.IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection
	{
		public EthernetCommunicationControllerConditionalCollection()
		{
		}
		public EthernetCommunicationControllerConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			// Walks the items in list order and returns the first non-null result from an item's
			// own short-name indexer. It returns null when the list is empty or no item finds a
			// match, so a name found under two items resolves to the earlier one.
			get
			{
				torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result;
				System.Collections.Generic.IEnumerator<IEthernetCommunicationControllerConditional> enumerator = ((System.Collections.Generic.List<IEthernetCommunicationControllerConditional>)this).GetEnumerator();
				while (enumerator.MoveNext())
				{
					result = ((torneTec.DomainClasses.Autosar.Foundation.IAutosarObject)enumerator.Current)[shortName];
					if (result != null)
					{
						return result;
					}
				}
				return null;
			}
		}
		/// <summary>
		/// The item is stored before its ParentElement is set to this collection, so a null item
		/// reaches the cast only after it is already in the list.
		/// </summary>
		public void Add(IEthernetCommunicationControllerConditional item)
		{
			((System.Collections.Generic.List<IEthernetCommunicationControllerConditional>)this).Add(item);
			((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)item).ParentElement = (torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this;
		}
		/// <summary>
		/// The created object goes through Add rather than straight into the list, so it gets its
		/// parent link like any other item.
		/// </summary>
		public IEthernetCommunicationControllerConditional AddNew()
		{
			IEthernetCommunicationControllerConditional conditional = V4xxMain.Factory.CreateEthernetCommunicationControllerConditional();
			Add(conditional);
			return conditional;
		}
		/// <summary>
		/// Works like Add but at the given position, and the parent is set after the list insert
		/// succeeds.
		/// </summary>
		public void Insert(int index, IEthernetCommunicationControllerConditional item)
		{
			((System.Collections.Generic.List<IEthernetCommunicationControllerConditional>)this).Insert(index, item);
			((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)item).ParentElement = (torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)this;
		}
	}
}
