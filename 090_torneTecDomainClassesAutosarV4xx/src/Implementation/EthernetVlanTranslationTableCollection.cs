/*
 * Keeps an ordered list of VLAN translation entries and makes the collection the parent element of
 * every entry added through Add, AddNew or Insert. AddNew gets an entry from the V4xx factory and
 * then goes through Add, so it gets the same parent assignment.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class EthernetVlanTranslationTableCollection : AutosarObjectCollection<IEthernetVlanTranslationTable>, IEthernetVlanTranslationTableCollection
	{
		public EthernetVlanTranslationTableCollection() 
		{
		}

		public EthernetVlanTranslationTableCollection(IAutosarObjectBase parent) : base(parent) 
		{
		}

		public void Add(IEthernetVlanTranslationTable item)
		{
			base.Add(item);
			// The parent is set only after the base add has returned.
			item.ParentElement = this;
		}
		public IEthernetVlanTranslationTable AddNew()
		{
			IEthernetVlanTranslationTable newObject = V4xxMain.Factory.CreateEthernetVlanTranslationTable();
			Add(newObject);
			return newObject;
		}

		public void Insert(int index, IEthernetVlanTranslationTable item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}
	}
}
