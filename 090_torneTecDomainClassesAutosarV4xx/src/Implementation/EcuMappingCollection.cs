using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class represents the collection of [Ecu Mapping]s.
    /// </summary>
    public class EcuMappingCollection : AutosarObjectCollection<IEcuMapping>, IEcuMappingCollection
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public EcuMappingCollection() {}

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="parent">Reference to the parent element.</param>
        public EcuMappingCollection(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Finds the [Ecu Mapping]s by the short name.
        /// </summary>
        /// <param name="shortName">Short name to be found.</param>
        /// <returns>The [Ecu Mapping] with the given short name.</returns>
        public IEcuMapping this[string shortName]
        {
            get
            {
                // Returns the first element whose short name equals the given one, or null when
                // there is none; later duplicates are never returned.
                foreach (var element in this)
                {
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            set
            {
                // Only the first element with a matching short name is affected: a non-null value
                // replaces it in place, keeping its index, and null removes it.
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
                // With no match, a non-null value is appended; a null value with no match leaves
                // the collection unchanged.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="item">New element to be added.</param>
        /// <remarks>The item is added to the collection. Its parent is set to this collection.</remarks>
        public void Add(IEcuMapping item)
        {
            base.Add(item);
            // The parent is set after the element is stored, so every element added through this
            // method has this collection as its parent.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds new [Ecu Mapping]s to the collection.
        /// </summary>
        public IEcuMapping AddNew(string shortName = null)
        {
            // The element is created without a parent; Add then makes this collection its parent.
            IEcuMapping element = V4xxMain.Factory.CreateEcuMapping(null);
            Add(element);
            // A null short name leaves the factory's default name unchanged.
            if (shortName != null)
            {
                element.ShortName = shortName;
            }
            return element;
        }

        /// <summary>
        /// Inserts a new element into the collection at the given index.
        /// </summary>
        /// <param name="index">Index the element is inserted into.</param>
        /// <param name="item">Object which is inserted.</param>
        /// <remarks>The item is inserted into the collection. Its parent is set to this collection.</remarks>
        public void Insert(int index, IEcuMapping item)
        {
            // Index rules are those of the underlying list; the parent is set only after the
            // insert succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the elements of the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            ((List<IEcuMapping>) this).Sort();
        }
    }
}
