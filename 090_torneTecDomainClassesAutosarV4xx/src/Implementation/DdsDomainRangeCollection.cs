using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Defines a collection for objects of type IDdsDomainRange.
    /// </summary>
    public class DdsDomainRangeCollection : AutosarObjectCollection<IDdsDomainRange>, IDdsDomainRangeCollection
    {

    #region Constructors

        /// <summary>
        /// Initializes a new instance of the DdsDomainRangeCollection class.
        /// </summary>
        public DdsDomainRangeCollection() : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the DdsDomainRangeCollection class.
        /// </summary>
        /// <param name="parent">The parent object of the collection.</param>
        public DdsDomainRangeCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

    #endregion

    #region Public Properties

        /// <summary>
        /// Provides access to an element in the collection which is identified by its short name.
        /// </summary>
        /// <param name="shortName">The short name of the element in the collection.</param>
        /// <returns>The element in the collection that is identified by its short name.</returns>
        /// <remarks>If an element in the collection has no short name assigned,
        /// the result of this getter is undefined.</remarks> 
        public IDdsDomainRange this[string shortName]
        {
            get
            {
                // The first element whose short name matches wins, so with duplicate short names
                // later matches are never returned; a null argument matches only elements without
                // a short name.
                foreach (IDdsDomainRange item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                //Not found.
                return null;
            }
            set
            {
                // Only the first matching element is replaced or removed; any later duplicates
                // with the same short name stay in the collection.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The parent is reassigned after the indexer write so the replacing
                            // element points back to this collection.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null to an existing short name removes that element
                            // instead of storing a null entry.
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                // When no element matches, a non-null value is appended; a null value for an
                // unknown short name changes nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

    #endregion

    #region Public Methods

        /// <summary>
        /// Adds a DdsDomainRange element to the end of the collection.
        /// </summary>
        /// <param name="item">The element that is to be added to the collection.</param>
        public void Add(IDdsDomainRange item)
        {
            base.Add(item);
            // The parent is set after the base add, so every element added through this method
            // points back to this collection; a null item fails here with a null reference.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new DdsDomainRange element to the end of the collection.
        /// The element is created automatically.
        /// </summary>
        /// <param name="shortName">Optional: The short name that is to be assigned to the element in the added element.</param>
        /// <returns>Returns the added element.</returns>
        public IDdsDomainRange AddNew(string shortName = null)
        {
            IDdsDomainRange element = V4xxMain.Factory.CreateDdsDomainRange();
            // The element is added before its short name is set, so the name is assigned while the
            // element already has this collection as its parent.
            this.Add(element);
            if (shortName != null)
            {
                element.ShortName = shortName;
            }
            return element;
        }

        /// <summary>
        /// Inserts a DdsDomainRange element at a certain position of the collection.
        /// </summary>
        /// <param name="item">The element that is to be inserted into the collection.</param>
        /// <param name="index">The zero-based index of the position at which the DdsDomainRange element should be inserted.</param>
        public void Insert(int index, IDdsDomainRange item)
        {
            base.Insert(index, item);
            // As with Add, the inserted element gets this collection as its parent after the base
            // insert.
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the elements in the whole collection 
        /// using the default comparer of all elements (of type IDdsDomainRange).
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }

    #endregion

    }
}
