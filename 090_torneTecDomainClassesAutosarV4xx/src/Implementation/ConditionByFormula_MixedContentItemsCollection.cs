using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Ordered collection of the text and reference items that make up a formula; every add or
    /// insert sets the item's parent to this collection.
    /// </summary>
    public class ConditionByFormula_MixedContentItemsCollection : AutosarObjectCollection<IConditionByFormula_MixedContentItem>, IConditionByFormula_MixedContentItemsCollection
    {
        #region Constructors
        // Constructor for native creation of AutosarObject instance.
        public ConditionByFormula_MixedContentItemsCollection () { }

        // Constructor for native creation of AutosarObject instance.
        public ConditionByFormula_MixedContentItemsCollection (IAutosarObjectBase parent) : base (parent) { }
        #endregion

        #region Methods
        /// <summary>
        /// Gets a subcollection of the items in this collection that are
        /// an instance of <typeparamref name="TSub"/> or one of its derived classes.
        /// Based on this subcollection, you can retrieve the items of element type
        /// <typeparamref name="TSub"/> or you can append new elements of type
        /// <typeparamref name="TSub"/>. A new element that is appended, is also automatically
        /// added to the parent collection that represents this subcollection.
        /// </summary>
        /// <typeparam name="TSub">Element type of subcollection</typeparam>
        /// <returns>Subcollection of elements of type election type <typeparamref name="TSub"/></returns>
        /// <remarks>
        /// If you do not append any new elements to the returned subcollection, nothing
        /// will change in this collection.
        /// </remarks>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IConditionByFormula_MixedContentItem
        {
            // The subcollection filters this collection by TSub and appends new elements into this
            // collection.
            return new AutosarObjectChoiceSubcollection<TSub, IConditionByFormula_MixedContentItem>(this);
        }
        public void Add (IConditionByFormula_MixedContentItem item)
        {
            base.Add(item);
            // The parent is set after the base add, so the item must not be null or this line
            // throws.
            item.ParentElement = this;
        }
        public TT AddNew<TT>() where TT : class, IConditionByFormula_MixedContentItem
        {
            TT instance = V4xxMain.Factory.CreateInstanceOf<TT>();
            this.Add(instance);
            return instance;
        }
        public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
        {
            // The reference types are constructed directly while string objects and generic
            // additions go through the factory.
            ISwSystemconstSyscStringObjectRef instance = new SwSystemconstSyscStringObjectRef();
            this.Add(instance);
            return instance;
        }
        public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
        {
            ISwSystemconstSyscObjectRef instance = new SwSystemconstSyscObjectRef();
            this.Add(instance);
            return instance;
        }
        public IStringObject AddNewStringObject()
        {
            IStringObject instance = V4xxMain.Factory.CreateStringObject();
            this.Add(instance);
            return instance;
        }
        public void Insert (int index, IConditionByFormula_MixedContentItem item)
        {
            base.Insert(index, item);
            // Like Add, the parent link is set after insertion at the given index.
            item.ParentElement = this;
        }
        #endregion

        #region Properties
        #endregion

    }
}
