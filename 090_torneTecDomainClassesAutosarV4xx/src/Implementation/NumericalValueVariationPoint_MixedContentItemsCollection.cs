using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Class modeling a collection of <see cref="INumericalValueVariationPoint_MixedContentItem"/> elements.
    /// <a href="http://msdn.microsoft.com/en-us/library/kehsd7d1.aspx" target="_blank">C# reference</a>,
    /// <a href="http://msdn.microsoft.com/en-us/library/s841ffdd.aspx" target="_blank">VB reference</a>
    /// </summary>
    public class NumericalValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<INumericalValueVariationPoint_MixedContentItem>, INumericalValueVariationPoint_MixedContentItemsCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalValueVariationPoint_MixedContentItemsCollection"/> class.
        /// </summary>
        public NumericalValueVariationPoint_MixedContentItemsCollection()
        {
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="NumericalValueVariationPoint_MixedContentItemsCollection"/> class.
        /// </summary>
        /// <param name="parent">A parent instance of type <see cref="AutosarObject"/>.</param>
        public NumericalValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Returns a sub collection of type <typeparamref name="TSub"/>.
        /// </summary>
        /// <seealso cref="AutosarObjectCollection&lt;T&gt;.GetSubcollection&lt;TSub&gt;"/>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, INumericalValueVariationPoint_MixedContentItem
        {
            // The returned subcollection is built over this collection and restricted to items of
            // type TSub, not copied from it.
            return new AutosarObjectChoiceSubcollection<TSub, INumericalValueVariationPoint_MixedContentItem>(this);
        }

        /// <summary>
        /// Adds <paramref name="item"/> to the collection.
        /// </summary>
        /// <param name="item">An object of type <see cref="INumericalValueVariationPoint_MixedContentItem"/>.</param>
        public new void Add(INumericalValueVariationPoint_MixedContentItem item)
        {
            // The item is stored first and then re-parented to this collection. A null item is
            // passed to the base Add before ParentElement is touched.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Instantiates a <see cref="INumericalValueVariationPoint_MixedContentItem"/> of type <typeparamref name="TT"/> and adds it to the collection.
        /// </summary>
        public TT AddNew<TT>() where TT : class, INumericalValueVariationPoint_MixedContentItem
        {
            // The factory is given no parent. Add below sets ParentElement to this collection.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(item);
            return item;
        }

        /// <summary>
        /// Instantiates a <see cref="ISwSystemconstSyscStringObjectRef"/> and adds it to the collection.
        /// </summary>
        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
        {
            // This item is constructed directly rather than through V4xxMain.Factory, unlike
            // AddNewStringObject and AddNew.
            var item = new SwSystemconstSyscStringObjectRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Instantiates a <see cref="ISwSystemconstSyscObjectRef"/> and adds it to the collection.
        /// </summary>
        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
        {
            // This item is constructed directly rather than through the factory. Its parent is set
            // by Add.
            var item = new SwSystemconstSyscObjectRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Instantiates a <see cref="IStringObject"/> and adds it to the collection.
        /// </summary>
        public IStringObject AddNewStringObject()
        {
            // This item is created through the factory and then parented by Add.
            var item = V4xxMain.Factory.CreateStringObject();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts <paramref name="item"/> into the collection at <paramref name="index"/>.
        /// </summary>
        /// <param name="index">The index to insert <paramref name="item"/>.</param>
        /// <param name="item">An object of type <see cref="INumericalValueVariationPoint_MixedContentItem"/>.</param>
        public new void Insert(int index, INumericalValueVariationPoint_MixedContentItem item)
        {
            // The item is inserted at index, with the base class handling range checks, and then
            // its parent is set to this collection.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    } // class NumericalValueVariationPoint_MixedContentItemsCollection
} // ns torneTec.DomainClasses.Autosar.V4xx.Implementation
