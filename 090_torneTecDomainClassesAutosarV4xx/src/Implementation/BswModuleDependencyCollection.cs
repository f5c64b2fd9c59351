/*
 * Keeps an ordered collection of BSW module dependencies that can be read, replaced, removed or
 * appended by short name. Items that enter through the name indexer, Add, AddNew or Insert get
 * this collection as their parent element. Name lookups scan in order and act only on the first
 * item whose short name matches.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class BswModuleDependencyCollection : AutosarObjectCollection<IBswModuleDependency>, IBswModuleDependencyCollection
    {
        public BswModuleDependencyCollection()
        {
        }

        public BswModuleDependencyCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets an element based on its name.
        /// </summary>
        public IBswModuleDependency this[string shortName]
        {
            get
            {
                // Linear scan by short name; returns null when nothing matches, including on an
                // empty collection.
                foreach (IBswModuleDependency child in this)
                {
                    if (child.ShortName == shortName)
                    {
                        return child;
                    }
                }

                return null;
            }
            set
            {
                // A match with a non-null value replaces the item in place, and a match with null
                // removes it. With no match, a null value changes nothing, so setting "X" to null
                // when no "X" exists leaves Count unchanged.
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

        public void Add(IBswModuleDependency item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public IBswModuleDependency AddNew(string shortName = null)
        {
            IBswModuleDependency item = V4xxMain.Factory.CreateBswModuleDependency(null);
            Add(item);
            // The name is set after adding, so a null shortName keeps whatever name the factory
            // gave the item.
            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

        public void Insert(int index, IBswModuleDependency item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorting is reachable only through the ISortableCollection interface and delegates to the
        /// base sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
