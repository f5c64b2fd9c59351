using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of required event groups with lookup by short name; members are re-parented to
    /// this collection whenever they are added or replaced.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SomeipRequiredEventGroupCollection
        : AutosarObjectCollection<ISomeipRequiredEventGroup>, ISomeipRequiredEventGroupCollection
    {
        /// <summary>
        ///   Initializes a new instance of the 'SomeipRequiredEventGroupCollection' class.
        /// </summary>
        public SomeipRequiredEventGroupCollection()
        {
        }
        /// <summary>
        ///   Initializes a new instance of the 'SomeipRequiredEventGroupCollection' class for the given parent object.
        /// </summary>
        /// <param name = "parent">
        /// The parent object of the collection.
        /// </param>
        public SomeipRequiredEventGroupCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        /// <summary>
        ///   Gets the object with the given name in the collection.
        /// </summary>
        public ISomeipRequiredEventGroup this[string shortName]
        {
            get
            {
                // Linear scan that returns the first match by ordinal string equality, or null
                // when none matches. If short names are duplicated, later entries are unreachable.
                IEnumerator<ISomeipRequiredEventGroup> enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ISomeipRequiredEventGroup currentSomeipRequiredEventGroup = enumerator.Current;
                    if (currentSomeipRequiredEventGroup.ShortName == shortName)
                    {
                        return currentSomeipRequiredEventGroup;
                    }
                }
                return null;
            }
            set
            {
                // The setter replaces the first match in place, keeping its position. A null value
                // removes that match, and an unknown name with a null value does nothing.
                for (int index = 0; index < Count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value == null)
                        {
                            RemoveAt(index);
                            return;
                        }
                        this[index] = value;
                        value.ParentElement = this;
                        return;
                    }
                }
                if (value != null)
                {
                    // With no match, the value is appended. Its own short name is not compared
                    // with the key, so the key can differ from the added item's name.
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        ///   Adds an object to the end of the <see cref="SomeipRequiredEventGroupCollection"/>.
        /// </summary>
        /// <param name = "item">The object to be added to the end of the <see cref="IList{T}"/>.</param>
        /// <remarks>
        /// The value can be null for reference types.
        /// </remarks>
        public void Add(ISomeipRequiredEventGroup item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        ///   Adds a new empty object to the end of the collection.
        /// </summary>
        /// <returns>
        ///   The object which has been created. 
        /// </returns>
        public ISomeipRequiredEventGroup AddNew(string shortName = null)
        {
            // Creation goes through the factory, so a substituted factory type is honoured.
            ISomeipRequiredEventGroup newObject = V4xxMain.Factory.CreateSomeipRequiredEventGroup(null);
            this.Add(newObject);
            // The short name is set after the item is added, so a null short name leaves the
            // factory default in place.
            if (shortName != null)
            {
                newObject.ShortName = shortName;
            }
            return newObject;
        }
        /// <summary>
        ///   Inserts an item to the <see cref="IList{T}"/> at the specified index.
        /// </summary>
        /// <param name = "index">The zero-based index at which <paramref name = "item"/> should be inserted.</param>
        /// <param name = "item">The object to insert into the <see cref="IList{T}"/>.</param>
        /// <remarks>
        /// The value can be null for reference types.
        /// </remarks>
        public void Insert(int index, ISomeipRequiredEventGroup item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            Sort();
        }
    }
}
