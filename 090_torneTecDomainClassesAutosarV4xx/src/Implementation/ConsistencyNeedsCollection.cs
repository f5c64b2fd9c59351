/*
 * Typed list of consistency needs that sets each item added through Add, Insert, AddNew or the
 * string indexer to have the collection as its ParentElement. Lookup by short name is a linear
 * scan that returns the first match or null.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ConsistencyNeedsCollection : AutosarObjectCollection<IConsistencyNeeds>, IConsistencyNeedsCollection, ISortableCollection
    {
        public ConsistencyNeedsCollection() { }

        public ConsistencyNeedsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public IConsistencyNeeds this[string shortName]
        {
            get
            {
                for (var enumerator = GetEnumerator(); enumerator.MoveNext();)
                {
                    IConsistencyNeeds item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Replaces the first item with that short name, removes it when value is null, or
            // appends value when no item matches; a null value with no match does nothing.
            set
            {
                for (int i = 0; i < Count; i++)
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
                            RemoveAt(i);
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

        /// <summary>
        /// Hides the base Add, so calls made through a base-typed reference skip the parent link
        /// set here.
        /// </summary>
        public new void Add(IConsistencyNeeds item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds the factory-made item before naming it; a null shortName leaves the name the
        /// factory gave.
        /// </summary>
        public IConsistencyNeeds AddNew(string shortName = null)
        {
            IConsistencyNeeds result = V4xxMain.Factory.CreateConsistencyNeeds(null);
            Add(result);
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        /// <summary>
        /// Same as Add: the hidden base Insert is used for placement, then the parent link is set.
        /// </summary>
        public new void Insert(int index, IConsistencyNeeds item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member, reachable only through an ISortableCollection reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
