using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>This meta-class represents the ability to reference a collection of instances of the meta-class
    /// memoryUsage.</summary>
    /// <remarks>Whenever the keyword 'referrable' is used in the documentation, the meta-attribute 'shortName' is
    /// meant.</remarks>
    public class MemoryUsageCollection : AutosarObjectCollection<IMemoryUsage>, IMemoryUsageCollection
    {
        #region Creatable Collection
        /// <summary>
        /// Constructor. Creates an instance of MemoryUsageCollection without initializing a parent.
        /// </summary>
        public MemoryUsageCollection() : base() { }
        /// <summary>
        /// Constructor. Creates an instance of MemoryUsageCollection with an initialized parent.
        /// </summary>
        /// <param name="parent">Reference to the parent of this instance</param>
        public MemoryUsageCollection(IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region IReferrableCollection Members

        /// <summary>
        /// Gets or sets the member that has the given short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        /// <returns>The member with the given short name, <c>null</c> otherwise.</returns>
        public IMemoryUsage this[string shortName]
        {
            // Walks the members in order and returns the first whose ShortName equals the
            // argument, so if names are duplicated, later members are never reached by name; a
            // null argument matches members whose ShortName is null.
            get
            {
                IEnumerator<IMemoryUsage> membersEnumerator = GetEnumerator() as IEnumerator<IMemoryUsage>;
    
                while (membersEnumerator.MoveNext())
                {
                    IMemoryUsage element = membersEnumerator.Current;
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
    
                return null;
            }
            set
            {
                // Only the first member with a matching ShortName is replaced or removed, and the
                // method returns right after, so any later duplicates stay in the collection.
                for (int i = 0; i < Count; ++i)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Replacing in place keeps the member's index, so the order of the
                            // collection is not changed by an assignment through the name indexer.
                            this[i] = value;
                            // The parent is set after the slot is written, so the new member
                            // points at this collection and not at a former owner.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the matching member, which shifts every later
                            // member down by one index.
                            RemoveAt(i);
                        }
    
                        return;
                    }
                }
    
                // When no member carries the name, a non-null value is appended at the end and a
                // null value changes nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region IAutosarObjectCollection Members
        /// <summary>
        /// Adds an object of implemented interface type IMemoryUsage to the collection.
        /// </summary>
        /// <remarks>To creates the object use V4xxMain.Factory.CreateMemoryUsage().</remarks>
        /// <param name="item">object implementing IMemoryUsage</param>
        /// <exception cref="ArgumentNullException">thrown, if provided parameter is null</exception>
        public void Add(IMemoryUsage item)
        {
            base.Add(item);
            // The parent link is set only after base.Add has accepted the item, so an item the
            // base rejects is never re-parented.
            item.ParentElement = this;
        }
        /// <summary>
        /// This method creates an instance of the registered type IMemoryUsage and adds it to the collection.
        /// </summary>
        /// Furthermore, this method provides the additional possibility to initialize the
        /// ShortName of the implemented instance.
        /// <param name="shortName">The desired shortName.</param>
        public IMemoryUsage AddNew(string shortName = null)
        {
            // The instance comes from the registered factory rather than a constructor, so a
            // replaced implementation type is also used here.
            IMemoryUsage item = V4xxMain.Factory.CreateMemoryUsage();
            Add(item);
            // A null name leaves the factory's default ShortName, so members created this way
            // cannot be found by the name indexer until a name is given.
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }
        /// <summary>
        /// Inserts an instance of type IMemoryUsage to this collection at the specified position.
        /// </summary>
        /// <remarks>To creates the object use V4xxMain.Factory.CreateMemoryUsage().</remarks>
        /// <param name="index">The index.</param>
        /// <param name="item">object implementing IMemoryUsage</param>
        public void Insert(int index, IMemoryUsage item)
        {
            base.Insert(index, item);
            // As in Add, the parent is set after the base has placed the item at the given index.
            item.ParentElement = this;
        }


        #endregion

        #region ISortableCollection Members
        
        /// <summary>
        /// Explicit implementation, so sorting is reached only through the ISortableCollection
        /// interface and the order comes from the base Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
