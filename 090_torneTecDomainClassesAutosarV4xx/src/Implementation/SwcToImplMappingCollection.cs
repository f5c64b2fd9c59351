/*
 * SwcToImplMappingCollection is a list of mappings that can also be addressed by short name. Add,
 * AddNew, Insert and the indexer setter all make the collection the ParentElement of every item
 * they store.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections.Generic;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class SwcToImplMappingCollection : AutosarObjectCollection<ISwcToImplMapping>, ISwcToImplMappingCollection
    {
        public SwcToImplMappingCollection() : base() { }

        public SwcToImplMappingCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// The getter returns the first item with an equal ShortName, or null. The setter replaces
        /// the first match, removes that match when the value is null, and appends the value when
        /// nothing matches; a null value with no match changes nothing.
        /// </summary>
        public new ISwcToImplMapping this[string shortName]
        {
            get
            {
                foreach (ISwcToImplMapping item in (List<ISwcToImplMapping>)this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                for (int index = 0; index < Count; index++)
                {
                    if (base[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(ISwcToImplMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The item is added before its short name is set, so it belongs to the collection even
        /// when no name is given.
        /// </summary>
        public new ISwcToImplMapping AddNew(string shortName = null)
        {
            ISwcToImplMapping result = V4xxMain.Factory.CreateSwcToImplMapping(null);
            Add(result);

            if (shortName != null)
            {
                result.ShortName = shortName;
            }

            return result;
        }

        public new void Insert(int index, ISwcToImplMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation so that sorting through the interface runs the list's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
