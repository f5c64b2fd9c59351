/*
 * Keeps section name prefixes in a list that can be reached by short name as well as by position.
 * Items added through Add, Insert, AddNew or the name indexer get this collection as their parent
 * element.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class SectionNamePrefixCollection : AutosarObjectCollection<ISectionNamePrefix>, ISectionNamePrefixCollection
    {
        public SectionNamePrefixCollection()
        {
        }

        public SectionNamePrefixCollection(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Short names are matched with exact, case-sensitive string equality. The getter returns
        /// the first match in list order, or null when there is no match or the collection is
        /// empty.
        /// </summary>
        public ISectionNamePrefix this[string shortName]
        {
            get
            {
                foreach (var item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Assigning an item replaces the first item with that short name and keeps its
            // position, while assigning null removes that item. If the name is unknown, a non-null
            // value is appended and null does nothing.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        // OK, we found the same ShortName
                        if (value != null)
                        {
                            // Assing the new value to the collection
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // User wants to delete the old value from the collection
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    // ShortName not found. We add the new value to the list.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(ISectionNamePrefix item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ISectionNamePrefix AddNew(string shortName = null)
        {
            // The factory gets no parent; Add then parents the new item to this collection.
            ISectionNamePrefix result = V4xxMain.Factory.CreateSectionNamePrefix(null);
            Add(result);
            // The name is set only after the item is already in the collection and parented.
            // Passing null keeps whatever short name the factory gave the item.
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        public void Insert(int index, ISectionNamePrefix item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
