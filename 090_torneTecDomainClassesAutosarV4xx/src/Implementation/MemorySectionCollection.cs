using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a collection of <see cref="IMemorySection"/>.
    /// </summary>
    public class MemorySectionCollection : AutosarObjectCollection<IMemorySection>, IMemorySectionCollection
    {
        #region | Construction and destruction |

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionCollection"/>.
        /// </summary>
        public MemorySectionCollection() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of type <see cref="MemorySectionCollection"/> as a child object of the specified parent
        /// object.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public MemorySectionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region | Implementation of IMemorySectionCollection |

        /// <summary>
        /// Gets/sets the collection item with the specified <paramref name="shortName"/>.
        /// </summary>
        /// <param name="shortName">The short name of the item to be get/set.</param>
        /// <returns>
        /// The <see cref="IMemorySection"/> with the specified <paramref name="shortName"/>.
        /// </returns>
        public IMemorySection this[string shortName]
        {
            // Linear scan returning the first item whose short name matches; duplicates after it
            // are never reached, and no match (including a null name against named items) yields
            // null.
            get
            {
                IEnumerator<IMemorySection> enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IMemorySection item = enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first matching item is replaced or removed, and the return after it
                // stops the loop before RemoveAt could shift later indexes under the cached count.
                int count = this.Count;
                for (int index = 0; index < count; index++)
                {
                    if (this[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replaced item keeps whatever parent it had; only the new value
                            // is reparented to this collection.
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null to an existing name removes that item; assigning null
                            // to an unknown name does nothing.
                            this.RemoveAt(index);
                        }
                        return;
                    }
                }
                // A non-null value for a name not present is appended, so the setter also works as
                // add-if-absent.
                if (value != null)
                {
                    this.Add(value);
                    // Add already sets the parent, so this repeat assignment sets the same value
                    // again.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a <see cref="IMemorySection"/> to the collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        public new void Add(IMemorySection item)
        {
            // The base add runs first and the parent is set afterwards, so the item is inside the
            // collection by the time it points back to it; a null item fails on the parent
            // assignment after the base call has run.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="IMemorySection"/> instance and appends it to the end of the collection.
        /// </summary>
        /// <remarks>
        /// You can specify the 'ShortName' attribute of the created element using the <paramref name="shortName"/>
        /// parameter.
        /// </remarks>
        /// <param name="shortName">
        /// The value of the 'ShortName' attribute of the created element (optional).
        /// </param>
        /// <returns>
        /// The created <see cref="IMemorySection"/> instance.
        /// </returns>
        public IMemorySection AddNew(string shortName = null)
        {
            // The section is created without a parent and added before the short name is set, so
            // the name is assigned while the item already belongs to this collection.
            IMemorySection result = V4xxMain.Factory.CreateMemorySection(null);
            this.Add(result);
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        /// <summary>
        /// Inserts a <see cref="IMemorySection"/> at a specific position in the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which the item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public new void Insert(int index, IMemorySection item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation, so sorting is reachable only through the ISortableCollection
        /// interface.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion
    }
}
