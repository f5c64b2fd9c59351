/*
 * Typed list of certificates. Its adding and replacing paths set each new item's ParentElement to
 * the collection itself. A string indexer finds, replaces, removes or appends items by short name,
 * and AddNew creates an item through the V4xx factory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CryptoCertificateCollection : AutosarObjectCollection<ICryptoCertificate>, ICryptoCertificateCollection
    {
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public CryptoCertificateCollection() { }

        /// <summary>
        /// Initializes a new instance of this class, using the given <em>parent</em>.
        /// </summary>
        /// <param name="parent">Parent of this element.</param>
        public CryptoCertificateCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Linear search by ShortName. If names are duplicated, the first match wins, and null is
        /// returned when nothing matches.
        /// </summary>
        public ICryptoCertificate this[string shortName]
        {
            get
            {
                IEnumerator<ICryptoCertificate> enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ICryptoCertificate el = enumerator.Current;
                    if (el.ShortName == shortName)
                    {
                        return el;
                    }
                }
                return null;
            }
            // The first item whose name matches is replaced by the value, or removed if the value
            // is null. With no match, a non-null value is appended and a null value does nothing.
            set
            {
                for (int index = 0; index < Count; index++) 
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[index] = value;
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
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Declared with "new", so the parent is set only when Add is called through this type, not
        /// through a base-typed reference.
        /// </summary>
        public new void Add(ICryptoCertificate item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public ICryptoCertificate AddNew(string shortName = null)
        {
            ICryptoCertificate item = V4xxMain.Factory.CreateCryptoCertificate();
            Add(item);
            if (shortName != null)
            {
                // The name is assigned after the item has been added. A null shortName keeps
                // whatever name the factory gave the item.
                item.ShortName = shortName;
            }
            return item;
        }

        public new void Insert(int index, ICryptoCertificate item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Routes the interface's Sort to the collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
