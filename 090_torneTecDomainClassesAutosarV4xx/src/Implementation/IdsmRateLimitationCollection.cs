/*
 * Keeps an ordered list of rate limitation objects and makes the list the parent of each item that
 * Add, Insert, AddNew or the short-name indexer puts in. The indexer finds, replaces or removes an
 * item by short name. AddNew creates an item through the V4xx factory and names it after adding
 * it.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using System.Collections.Generic;
    
    /// <summary>
    /// Implementation of collection 'IdsmRateLimitationCollection'.
    /// </summary>
    public partial class IdsmRateLimitationCollection : AutosarObjectCollection<IIdsmRateLimitation>, IIdsmRateLimitationCollection
    {
        #region Constructors

        public IdsmRateLimitationCollection() : base()
        {
            // intentionally left empty
        }

        public IdsmRateLimitationCollection(IAutosarObjectBase parent) : base(parent)
        {
            // intentionally left empty
        }
        #endregion

        #region Indexer

        public IIdsmRateLimitation this[string shortName]
        {
            get
            {
                IEnumerator<IIdsmRateLimitation> it = GetEnumerator();
                while (it.MoveNext())
                {
                    IIdsmRateLimitation object_ = it.Current;
                    // Linear scan by short name: if names repeat, the first match wins, and no
                    // match returns null.
                    if (object_.ShortName == shortName)
                    {
                        return object_;
                    }
                }
                return null;
            }
            set
            {
                // Replaces the first item with that short name, or removes it when value is null.
                // With no match, a non-null value is appended and null does nothing.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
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

        #region List Modification

        public void Add(IIdsmRateLimitation item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IIdsmRateLimitation AddNew(string shortName = null)
        {
            IIdsmRateLimitation item = V4xxMain.Factory.CreateIdsmRateLimitation();
            // The item is added before ShortName is set, so it already has this list as its parent
            // when it is named.
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        public void Insert(int index, IIdsmRateLimitation item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion

        #region Object Manipulation

        /// <summary>
        /// Exposes the list's own Sort through the ISortableCollection interface.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
}
