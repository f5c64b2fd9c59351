/*
 * Keeps the ordered mixed content of a positive integer value variation point and makes the
 * collection the parent of every item it stores. Add and Insert set ParentElement after the base
 * call. The AddNew methods create an item of a specific kind, add it and return it, so the XML
 * reader can fill it in place.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class PositiveIntegerValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IPositiveIntegerValueVariationPoint_MixedContentItem>, IPositiveIntegerValueVariationPoint_MixedContentItemsCollection
    {
        public PositiveIntegerValueVariationPoint_MixedContentItemsCollection()
        {
        }

        public PositiveIntegerValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Wraps this collection in a choice subcollection for the item type TSub, for example only
        /// the SYSC-REF items.
        /// </summary>
        public new IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
            where TSub : class,IPositiveIntegerValueVariationPoint_MixedContentItem
        {
            return new AutosarObjectChoiceSubcollection<TSub, IPositiveIntegerValueVariationPoint_MixedContentItem>(this);
        }

        public void Add(IPositiveIntegerValueVariationPoint_MixedContentItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public TT AddNew<TT>()
            where TT : class,IPositiveIntegerValueVariationPoint_MixedContentItem
        {
            // The factory creates the item with a null parent; the Add on the next line then sets
            // this collection as its parent.
            TT newElm = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(newElm);
            return newElm;
        }

        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
        {
            ISwSystemconstSyscStringObjectRef newElm = new SwSystemconstSyscStringObjectRef();
            Add(newElm);
            return newElm;
        }

        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
        {
            ISwSystemconstSyscObjectRef newElm = new SwSystemconstSyscObjectRef();
            Add(newElm);
            return newElm;
        }

        public IStringObject AddNewStringObject()
        {
            IStringObject newElm = V4xxMain.Factory.CreateStringObject();
            Add(newElm);
            return newElm;
        }


        /// <summary>
        /// This method hides the base Insert instead of overriding it, so the parent is set only
        /// when the call goes through a reference of this class's type.
        /// </summary>
        public new void Insert(int index, IPositiveIntegerValueVariationPoint_MixedContentItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
