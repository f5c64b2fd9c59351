using System;
using System.Collections.Generic;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements a collection for <see cref="IModeSwitchEventTriggeredActivity"/> objects
    /// </summary>
    public class ModeSwitchEventTriggeredActivityCollection : AutosarObjectCollection<IModeSwitchEventTriggeredActivity>,
                                                              IModeSwitchEventTriggeredActivityCollection
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ModeSwitchEventTriggeredActivityCollection class
        /// </summary>
        public ModeSwitchEventTriggeredActivityCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ModeSwitchEventTriggeredActivityCollection class
        /// </summary>
        /// <param name="parent">parent object of the collection</param>
        public ModeSwitchEventTriggeredActivityCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        /// <summary>
        /// Gets the first referrable object with the given short name found in the items of the collection
        /// </summary>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Each item resolves the short name in its own scope; items are searched in list
                // order and the first non-null match wins, so duplicate names in later items are
                // never returned.
                foreach (IModeSwitchEventTriggeredActivity el in this)
                {
                    IAutosarReferrableObject retVal = el[shortName];
                    if (retVal != null)
                    {
                        return retVal;
                    }
                }
                // Null means no item matched, including when the collection is empty.
                return null;
            }
        }

        #region IList<IModeSwitchEventTriggeredActivity> Members

        /// <summary>
        /// Adds the given <see cref="IModeSwitchEventTriggeredActivity"/> to the collection
        /// and sets the parent object of the <see cref="IModeSwitchEventTriggeredActivity"/>
        /// to the collection
        /// </summary>
        /// <param name="item">instance to add</param>
        public void Add(IModeSwitchEventTriggeredActivity item)
        {
            // The base call runs first, so if it throws the item's parent is left unchanged; a
            // null item reaches the base call before the parent assignment dereferences it.
            base.Add(item);
            // The parent is the collection itself, not the collection's own parent, so walking up
            // from an item passes through this collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="IModeSwitchEventTriggeredActivity"/> and adds it to the collection
        /// </summary>
        /// <returns>the new instance</returns>
        public IModeSwitchEventTriggeredActivity AddNew()
        {
            IModeSwitchEventTriggeredActivity newItem = V4xxMain.Factory.CreateModeSwitchEventTriggeredActivity();
            // Goes through Add rather than the base list, so the new item also gets this
            // collection as its parent.
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Inserts the given <see cref="IModeSwitchEventTriggeredActivity"/> in the collection
        /// at the defined position and sets the parent object to the collection
        /// </summary>
        /// <param name="index">zero-based index where to add the new object</param>
        /// <param name="item">instance to insert</param>
        public void Insert(int index, IModeSwitchEventTriggeredActivity item)
        {
            base.Insert(index, item);
            // As in Add, the parent is set only after the base insert has accepted the index.
            item.ParentElement = this;
        }

        #endregion

        #region ISortableCollection members

        /// <summary>
        /// Sorts all content items by alphabet
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Explicit interface member, so sorting is reachable only through an
            // ISortableCollection reference.
            base.Sort();
        }

        #endregion
    }
}
