/*
 * Holds the ordered mixed content of an unlimited-integer variation point, with text items and two
 * kinds of system-constant references in one list. Every typed or generic add method ends in Add,
 * which sets the item's parent to this collection after the base insert. Insert does the same at a
 * chosen position. GetSubcollection gives a typed view over the same list.
 */
#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    public class UnlimitedIntegerValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IUnlimitedIntegerValueVariationPoint_MixedContentItem>, IUnlimitedIntegerValueVariationPoint_MixedContentItemsCollection
    {

        public UnlimitedIntegerValueVariationPoint_MixedContentItemsCollection()
            : base()
        {
        }
        
        public UnlimitedIntegerValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class, IUnlimitedIntegerValueVariationPoint_MixedContentItem
        {
            // Each call creates a new wrapper over this collection.
            return new AutosarObjectChoiceSubcollection<TSub, IUnlimitedIntegerValueVariationPoint_MixedContentItem>(this);
        }


        public void Add(IUnlimitedIntegerValueVariationPoint_MixedContentItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }


        public TT AddNew<TT>() where TT : class, IUnlimitedIntegerValueVariationPoint_MixedContentItem
        {
            // The factory picks the concrete type for TT. The item then goes through Add, so its
            // parent is set the same way as for any other item.
            TT result = V4xxMain.Factory.CreateInstanceOf<TT>();
            this.Add(result);
            return result;
        }


        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
        {
            ISwSystemconstSyscStringObjectRef result = new SwSystemconstSyscStringObjectRef();
            this.Add(result);
            return result;
        }


        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
        {
            ISwSystemconstSyscObjectRef result = new SwSystemconstSyscObjectRef();
            this.Add(result);
            return result;
        }


        public IStringObject AddNewStringObject()
        {
            // Unlike the reference creators above, which build concrete classes directly, this
            // creates the string item through the factory.
            IStringObject result = V4xxMain.Factory.CreateStringObject();
            this.Add(result);
            return result;
        }


        public void Insert(int index, IUnlimitedIntegerValueVariationPoint_MixedContentItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
#pragma warning restore 1591
