using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Ordered list of timing conditions that sets each added, inserted or replaced item's parent
    /// to this collection.
    /// </summary>
    public class TimingConditionCollection : AutosarObjectCollection<ITimingCondition>, ITimingConditionCollection
    {
        #region Constructors

        public TimingConditionCollection()
        {
        }

        public TimingConditionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Item Access

        /// <summary>
        /// Gets/sets a IIdentifiable class object by its shortname
        /// </summary>
        /// <value>The named class object</value>
        public ITimingCondition this[string shortName]
        {
            get
            {
                // Linear scan that returns the first item whose short name matches, or null when
                // none does.
                IEnumerator<ITimingCondition> enumerator = GetEnumerator();

                while (enumerator.MoveNext())
                {
                    if (enumerator.Current.ShortName == shortName)
                        return enumerator.Current;
                }

                return null;
            }
            set
            {
                // Only the first item with a matching short name is replaced or removed. Assigning
                // null with no match changes nothing.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value == null)
                                RemoveAt(i);
                        else
                        {
                            // The int indexer is used here, so the string setter is not called
                            // again.
                            this[i] = value;      // invokes base class method, not this one
                            value.ParentElement = this;
                        }
                        
                        return;
                    }
                }

                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
 
        #endregion

        #region IList<ITimingCondition> Members

        /// <summary>
        /// Add a item in the collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void Add(ITimingCondition item)
        {
            base.Add(item);
            // A null item passes to base.Add and then throws here when its parent is set.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        /// <param name="shortName">The optional short name for the item to add.</param>
        public ITimingCondition AddNew(string shortName=null)
        {
            ITimingCondition item = V4xxMain.Factory.CreateTimingCondition();
            // The item is added before it is named, so for a moment the collection holds an item
            // without a short name.
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
			
        }

        /// <summary>
        /// Insert the item in the collection at given position.
        /// </summary>
        /// <param name="item">The item to insert.</param>
        /// <param name="index">The zero-based index where the item is to be inserted.</param>
        public void Insert(int index, ITimingCondition item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

       #endregion

        #region ISortableCollection Members

        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion

    }
}
