using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Collection class ValueList_ChoiceItemsCollection

    /// <summary>
    ///  Represents a simple collection of ValueList_ChoiceItem objects.
    /// </summary>
    public class ValueList_ChoiceItemsCollection : AutosarObjectCollection<IValueList_ChoiceItem>,  IValueList_ChoiceItemsCollection
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the class with no parent.
        /// </summary>
        public ValueList_ChoiceItemsCollection()
            : base()
        {

        }
         /// <summary>
        /// Constructs an instance of the class ValueList_ChoiceItemsCollection .
        /// </summary>
        /// <param name="parent">Parent of the collection.</param>
        public ValueList_ChoiceItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        #endregion

        #region GetSubcollection
        /// <summary>
        /// Gets a collection of objects, of a specific type, from the current collection.
        /// </summary>
        /// <typeparam name="TSub">Type of the objects to include.</typeparam>
        /// <returns>A collection of TSub objects.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IValueList_ChoiceItem
        {
            // A typed, filtered view over this collection, limited to TSub items.
            return new AutosarObjectChoiceSubcollection<TSub, IValueList_ChoiceItem>(this)
                            as IAutosarObjectSubcollection<TSub>;
        }
        #endregion

        #region Manipulation
        /// <summary>
        /// Adds a given object to the current collection.
        /// </summary>
        /// <param name="item">The object to be added.</param>
        public void Add(IValueList_ChoiceItem item)
        {
            base.Add(item);
            // The parent becomes the collection, not the owning list, and is set only after the
            // base add succeeds.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object to the end of the current collection.
        /// </summary>
        /// <returns>The created object.</returns>
        public TT AddNew<TT>() where TT : class, IValueList_ChoiceItem
        {
            // Created without a parent; Add then assigns this collection as its parent.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds a new NumericalValueVariationPoint to the end of the current collection.
        /// </summary>
        /// <returns>The created numerical value variation point.</returns>
        public INumericalValueVariationPoint AddNewNumericalValueVariationPoint()
        {
            var item = V4xxMain.Factory.CreateNumericalValueVariationPoint();
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds a new NumericalValueObject to the end of the current collection.
        /// </summary>
        /// <returns>The created numerical value object.</returns>
        public INumericalValueObject AddNewNumericalValueObject()
        {
            var item = V4xxMain.Factory.CreateNumericalValueObject();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts a given object to the current collection at a specific position.
        /// </summary>
        /// <param name="index">The position where to insert the object.</param>
        /// <param name="item">The object to be added.</param>
        public void Insert(int index, IValueList_ChoiceItem item)
        {
            base.Insert(index, item);
            // Same parent rule as Add, applied after the base insert.
            item.ParentElement = this;
        }
        #endregion
    }

    #endregion
}
