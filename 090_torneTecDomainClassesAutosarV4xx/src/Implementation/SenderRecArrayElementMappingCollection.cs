/*
 * A list of array-element mappings that makes itself the ParentElement of each item it gains
 * through Add, Insert or AddNew. AddNew builds an item with the V4xx factory and appends it, which
 * is how the XML reader in SenderRecArrayTypeMapping fills the list.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SenderRecArrayElementMappingCollection : AutosarObjectCollection<ISenderRecArrayElementMapping>, ISenderRecArrayElementMappingCollection, IAutosarObjectCollection<ISenderRecArrayElementMapping>, System.Collections.Generic.IList<ISenderRecArrayElementMapping>, System.Collections.Generic.ICollection<ISenderRecArrayElementMapping>, System.Collections.Generic.IEnumerable<ISenderRecArrayElementMapping>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase
	{
		public SenderRecArrayElementMappingCollection()
		{
		}

		public SenderRecArrayElementMappingCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Declared with new, so a call made through a variable typed as the base collection class
		/// runs the base Add without setting the parent.
		/// </summary>
		public new void Add(ISenderRecArrayElementMapping item)
		{
			base.Add(item);
			((IAutosarObjectBase)item).ParentElement = this;
		}

		public ISenderRecArrayElementMapping AddNew()
		{
			// The item is appended at the end and gets this collection, not the owning type
			// mapping, as its parent.
			ISenderRecArrayElementMapping senderRecArrayElementMapping = V4xxMain.Factory.CreateSenderRecArrayElementMapping();
			Add(senderRecArrayElementMapping);
			return senderRecArrayElementMapping;
		}

		public new void Insert(int index, ISenderRecArrayElementMapping item)
		{
			// The parent is set after the base insert, so an index the base rejects leaves the
			// item's parent unchanged.
			base.Insert(index, item);
			((IAutosarObjectBase)item).ParentElement = this;
		}
	}
}
