/*
 * Holds the ordered entries of an enumeration mapping table and makes this collection the parent
 * of each entry added or inserted through these methods. AddNew gets a new entry from the shared
 * factory and adds it, as the table's XML reader does for each ENTRY element.
 */
using System;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[Serializable]
	public class EnumerationMappingEntryCollection  : AutosarObjectCollection<IEnumerationMappingEntry>, IEnumerationMappingEntryCollection, IAutosarObjectCollection<IEnumerationMappingEntry>, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		public EnumerationMappingEntryCollection()
		{
		}
		
		public EnumerationMappingEntryCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public new void Add(IEnumerationMappingEntry item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
		public IEnumerationMappingEntry AddNew()
		{
			IEnumerationMappingEntry newItem = V4xxMain.Factory.CreateEnumerationMappingEntry();
			Add(newItem);
			return newItem;
		}
		
		public new void Insert(int index, IEnumerationMappingEntry item)
		{
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
		
    }
}
