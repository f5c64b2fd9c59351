namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Linq;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// C# representation of element $SYSTEM-MAPPING$.
    /// </summary>
    public class SystemMappingCollection : AutosarObjectCollection<ISystemMapping>, ISystemMappingCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public SystemMappingCollection() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObjectBase object.</param>
        public SystemMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion Constructors

        #region ISystemMappingCollection Members

        /// <summary>
        /// Indexer to get or set the value from/to <see cref="ISystemMapping"/> collection.
        /// </summary>
        public ISystemMapping this[string shortName]
        {
            // The first item in list order with an equal short name is returned; null if there is
            // none.
            get
            {
                var enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    if (current.ShortName == shortName)
                    {
                        return current;
                    }
                }
                return null;
            }
            set
            {
                // Only the first match is replaced, or removed when value is null. A null value
                // with no match changes nothing.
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
                    // Add already sets the parent, so this second assignment repeats the same
                    // link.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an object to the end of the IList and specifies this collection as its parent element.
        /// </summary>
        /// <param name="item">The object to be added to the end of the IList.</param>
        public void Add(ISystemMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
           	
        }

        /// <summary>
        /// Creates a new instance from the element <see cref="ISystemMapping"/> and adds this object in the given collection. It returns an instance of <see cref="ISystemMapping"/> that has just been created.
        /// </summary>
        /// <param name="shortName">An optional short name of the new element or null.</param>
        /// <returns>A new instance of <see cref="ISystemMapping"/>.</returns>
        public ISystemMapping AddNew(string shortName = null)
        {
            // The short name is applied after the item has joined the list and has its parent.
            var value = V4xxMain.Factory.CreateSystemMapping();
            Add(value);
            if(shortName != null)
            {
                value.ShortName = shortName;
            }
            return value;
        }

        /// <summary>
        /// Inserts an item to this list and specifies this collection as its parent element.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert into the IList.</param>
        public void Insert(int index, ISystemMapping item)
        {
            // Inserts at the given position, then links the parent.
            base.Insert(index, item);
            item.ParentElement = this;
           	
        }

        #endregion ISystemMappingCollection Members
        
        #region ISortableCollection Members

        /// <summary>
        /// Reachable only through an ISortableCollection reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
            
        }
        
        #endregion ISortableCollection Members
    }
}
