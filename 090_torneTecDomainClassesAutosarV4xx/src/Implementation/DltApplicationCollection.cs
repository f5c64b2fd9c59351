/*
 * Holds DLT application objects in a list that keeps each item's ParentElement pointing at the
 * collection, and adds lookup, replacement and removal by short name. Each way of putting an item
 * in here (Add, Insert, AddNew and the string indexer's setter) sets the parent right after the
 * base list change. AddNew first builds the item through the shared factory and then goes through
 * Add.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class DltApplicationCollection : AutosarObjectCollection<IDltApplication>, IDltApplicationCollection, IAutosarObjectCollection<IDltApplication>, IList<IDltApplication>, ICollection<IDltApplication>, IEnumerable<IDltApplication>, System.Collections.IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, IReferrableCollection, ISortableCollection
    {
        public DltApplicationCollection()
        {
        }

        public DltApplicationCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Matching compares ShortName with exact, case-sensitive string equality and uses the
        /// first match; the getter returns null when nothing matches.
        /// </summary>
        public IDltApplication this[string shortName]
        {
            get
            {
                foreach (IDltApplication item in (List<IDltApplication>)this)
                {
                    if (((IAutosarReferrableObject)item).ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Setting a non-null value replaces the first match and reparents the new item,
            // setting null removes the first match, and with no match a non-null value is
            // appended; the appended item keeps its own ShortName, since the key is used only for
            // matching.
            set
            {
                for (int index = 0; index < base.Count; index++)
                {
                    if (((IAutosarReferrableObject)base[index]).ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[index] = value;
                            ((IAutosarObjectBase)value).ParentElement = this;
                            return;
                        }
                        base.RemoveAt(index);
                        return;
                    }
                }
                if (value != null)
                {
                    base.Add(value);
                    ((IAutosarObjectBase)value).ParentElement = this;
                }
            }
        }

        public void Add(IDltApplication item)
        {
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// The factory creates the object with no parent and Add then attaches it here; the short
        /// name is assigned only after the item is in the list, and a null argument leaves
        /// ShortName as the factory created it.
        /// </summary>
        public IDltApplication AddNew(string shortName = null)
        {
            IDltApplication application = V4xxMain.Factory.CreateDltApplication(null);
            Add(application);
            if (shortName != null)
            {
                ((IAutosarReferrableObject)application).ShortName = shortName;
            }
            return application;
        }

        public void Insert(int index, IDltApplication item)
        {
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
