/*
 * Holds the ordered mixed-content items of an integer value variation point, and makes the
 * collection the parent of each item it adds or inserts. New items come either from the shared
 * factory or from direct construction. Every AddNew method returns the item after it has been
 * added.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IntegerValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IIntegerValueVariationPoint_MixedContentItem>, IIntegerValueVariationPoint_MixedContentItemsCollection
	{
		public IntegerValueVariationPoint_MixedContentItemsCollection()
		{
		}

		public IntegerValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Each call builds a new choice subcollection over this collection for TSub; nothing is
		/// cached.
		/// </summary>
		public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IIntegerValueVariationPoint_MixedContentItem
		{
			return new AutosarObjectChoiceSubcollection<TSub, IIntegerValueVariationPoint_MixedContentItem>(this);
		}

		public new void Add(IIntegerValueVariationPoint_MixedContentItem item)
		{
			base.Add(item);
			// The parent is the collection itself, not the owning variation point.
			item.ParentElement = this;
		}

		public TT AddNew<TT>() where TT: class, IIntegerValueVariationPoint_MixedContentItem
		{
			TT newInstance = V4xxMain.Factory.CreateInstanceOf<TT>();
			Add(newInstance);
			return newInstance;
		}

		public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
		{
			var newInstance = new SwSystemconstSyscStringObjectRef();
			Add(newInstance);
			return newInstance;
		}

		public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
		{
			var newInstance = new SwSystemconstSyscObjectRef();
			Add(newInstance);
			return newInstance;
		}

		public IStringObject AddNewStringObject()
		{
			var newInstance = V4xxMain.Factory.CreateStringObject();
			Add(newInstance);
			return newInstance;
		}

		public new void Insert(int index, IIntegerValueVariationPoint_MixedContentItem item)
		{
			base.Insert(index, item);
			// As in Add, inserting sets the item's parent to this collection.
			item.ParentElement = this;
		}
	}
}
