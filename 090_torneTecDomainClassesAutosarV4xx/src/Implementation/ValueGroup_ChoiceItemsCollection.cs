using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Collection class ValueGroup_ChoiceItemsCollection

    /// <summary>
    ///  Represents a simple collection of ValueGroup_ChoiceItem objects.
    /// </summary>
    public class ValueGroup_ChoiceItemsCollection : AutosarObjectCollection<IValueGroup_ChoiceItem>,  IValueGroup_ChoiceItemsCollection
    {
        #region Constructors

        /// <summary>
        /// Constructs an instance of the class with no parent.
        /// </summary>
        public ValueGroup_ChoiceItemsCollection()
            : base()
        {

        }
         /// <summary>
        /// Constructs an instance of the class ValueGroup_ChoiceItemsCollection .
        /// </summary>
        /// <param name="parent">Parent of the collection.</param>
        public ValueGroup_ChoiceItemsCollection(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        #endregion

        #region Short name lookup
        /// <summary>
        /// Gets the first referrable object with the specified short name found in the items.
        /// </summary>
        /// <param name="shortName">ShortName of the element to get.</param>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                foreach (var item in this)
                {
                    // Every item is cast to IAutosarObject, so an item that does not implement it
                    // throws here.
                    var result = ((IAutosarObject)item)[shortName];
                    if (result != null)
                        return result;
                }
                // Returns null when no item matches, including when the collection is empty.
                return null;
            }
        }
        #endregion

        #region GetSubcollection
        /// <summary>
        /// Gets a collection of objects, of a specific type, from the current collection.
        /// </summary>
        /// <typeparam name="TSub">Type of the objects to include.</typeparam>
        /// <returns>A collection of TSub objects.</returns>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IValueGroup_ChoiceItem
        {
            // Returns a typed view over this collection, filtered to items of type TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IValueGroup_ChoiceItem>(this)
                            as IAutosarObjectSubcollection<TSub>;
        }
        #endregion

        #region Manipulation
        /// <summary>
        /// Adds a given object to the current collection.
        /// </summary>
        /// <param name="item">The object to be added.</param>
        public void Add(IValueGroup_ChoiceItem item)
        {
            base.Add(item);
            // The parent is set to the collection, not to the owning group; it is set after the
            // base add, so a failing add leaves the parent unchanged.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object to the end of the current collection.
        /// </summary>
        /// <returns>The created object.</returns>
        public TT AddNew<TT>() where TT : class, IValueGroup_ChoiceItem
        {
            // Created without a parent; Add then makes this collection the parent.
            var item = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            Add(item);
            return item;
        }

        /// <summary>
        /// Adds a new NumericalOrText to the end of the current collection.
        /// </summary>
        /// <returns>The created numerical or text.</returns>
        public INumericalOrText AddNewNumericalOrText()
        {
            var item = V4xxMain.Factory.CreateNumericalOrText();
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
        /// Adds a new VerbatimString to the end of the current collection.
        /// </summary>
        /// <returns>The created verbatim string.</returns>
        public IVerbatimString AddNewVerbatimString()
        {
            var item = V4xxMain.Factory.CreateVerbatimString();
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
        /// Adds a new ValueGroup to the end of the current collection.
        /// </summary>
        /// <returns>The created value group.</returns>
        public IValueGroup AddNewValueGroup()
        {
            var item = V4xxMain.Factory.CreateValueGroup();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts a given object to the current collection at a specific position.
        /// </summary>
        /// <param name="index">The position where to insert the object.</param>
        /// <param name="item">The object to be added.</param>
        public void Insert(int index, IValueGroup_ChoiceItem item)
        {
            base.Insert(index, item);
            // Same parent rule as Add; the index range is whatever the base Insert accepts.
            item.ParentElement = this;
        }
        #endregion
    }

    #endregion
}
