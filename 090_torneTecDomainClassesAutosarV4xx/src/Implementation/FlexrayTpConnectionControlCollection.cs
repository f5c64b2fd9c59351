using System;
using System.Collections;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation class for list and collection of <see cref="IFlexrayTpConnectionControl"/> objects.
    /// </summary>
    public class FlexrayTpConnectionControlCollection : AutosarObjectCollection<IFlexrayTpConnectionControl>, IFlexrayTpConnectionControlCollection
    {
        #region Constructors
        /// <summary>
        /// Standard constructor.
        /// </summary>
        public FlexrayTpConnectionControlCollection()
        {
        }

        /// <summary>
        /// Delayed parent constructor for lists and collections.
        /// </summary>
        /// <param name="parent"></param>
        public FlexrayTpConnectionControlCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region Additional API
        /// <summary>
        /// This is the index operator for finding objects in accordance with their short names.
        /// Relative references, partially qualified references and complete references can be resolved.
        /// </summary>
        /// <param name="shortName">Short name of searched object.</param>
        /// <returns>Object with given short name or <c>null</c>.</returns>
        public IFlexrayTpConnectionControl this[string shortName]
        {
            // Lookup compares short names with exact, case-sensitive string equality and returns
            // the first match, so if two children share a short name only the earlier one is ever
            // found.
            get
            {
                foreach (IFlexrayTpConnectionControl child in this)
                {
                    if (child.ShortName == shortName)
                        return child;
                }
                return null;
            }
            // Setting by short name replaces the first match in place, removes it when the value
            // is null, or appends the value when no match exists; assigning null for an unknown
            // name does nothing.
            set
            {
                for(int i = 0; i < this.Count; i++)
                {
                    if(this[i].ShortName == shortName)
                    {
                        // The replacement keeps the position of the old item, so list order
                        // survives a replace.
                        if(value != null) { 
                            this[i] = value;
                            // The indexer assignment may go through the base setter, so the parent
                            // link is set here explicitly for the new item.
                            value.ParentElement = this;
                        } else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if(value != null) { 
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion
        #region IList<IFlexrayTpConnectionControl>
        /// <summary>
        /// See <see cref="IList{T}.Add(T)"/>.
        /// </summary>
        /// <param name="item"><see cref="IFlexrayTpConnectionControl"/> value to be added.</param>
        public new void Add(IFlexrayTpConnectionControl item)
        {
            // The item goes into the list before its parent is set; a null item would fail on the
            // parent assignment.
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Create a new object, assigns it to the list and returns it upcasted to its interface type.
        /// Provided for compatibility with former version of DomainClasses API.
        /// </summary>
        /// <param name="shortName">Optional short name of new object.</param>
        public IFlexrayTpConnectionControl AddNew(string shortName = null)
        {
            // The short name is applied only after the item is in the list, so any name handling
            // that depends on the parent already sees this collection.
            IFlexrayTpConnectionControl newItem = V4xxMain.Factory.CreateFlexrayTpConnectionControl(null);
            Add(newItem);
            if(shortName != null) {
                newItem.ShortName = shortName;
            }

            return newItem;
        }
        /// <summary>
        /// See <see cref="IList{T}.Insert"/>.
        /// </summary>
        /// <param name="index"><see cref="int"/> The zero-based index at which item should be inserted.</param>
        /// <param name="item"><see cref="IFlexrayTpConnectionControl"/> value to be inserted.</param>
        public new void Insert(int index, IFlexrayTpConnectionControl item)
        {
            // As with Add, the parent link is set after insertion so the item always points back
            // at the list that holds it.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// See <see cref="ISortableCollection.Sort"/>.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sorting is reachable only through the ISortableCollection interface and leaves the
            // order to the base collection.
            base.Sort();
        }

        #endregion
    }
}
