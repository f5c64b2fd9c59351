using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  Collection of IEnd2EndMethodProtectionProps objects
    /// </summary>
    public class End2EndMethodProtectionPropsCollection : AutosarObjectCollection<IEnd2EndMethodProtectionProps>, IEnd2EndMethodProtectionPropsCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IEnd2EndMethodProtectionProps>, IList<IEnd2EndMethodProtectionProps>, ICollection<IEnd2EndMethodProtectionProps>, IEnumerable<IEnd2EndMethodProtectionProps>, IEnumerable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBaseCollection, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.V4xx.IReferrableCollection, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
    {

        /// <summary>
        ///  Default constructor.
        /// </summary>
        public End2EndMethodProtectionPropsCollection()
        {
        }

        /// <summary>
        ///  Creates an instance of the collection class with the given parent element.
        /// </summary>
        public End2EndMethodProtectionPropsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        ///  Special indexer for accessing a IEnd2EndMethodProtectionProps object using the ShortName
        /// </summary>
        /// <exception cref="ArgumentException">
        ///  The specified shortName is not valid (empty string, must start with a letter).
        /// </exception>
        public IEnd2EndMethodProtectionProps this[string shortName]
        {
            get
            {
                using (IEnumerator<IEnd2EndMethodProtectionProps> enu = this.GetEnumerator())
                {
                    while (enu.MoveNext())
                    {
                        IEnd2EndMethodProtectionProps item = enu.Current;
                        // Linear search returning the first match; null when no element has that
                        // short name.
                        if (item.ShortName == shortName)
                            return item;
                    }
                }
                return null;
            }
            set
            {
                // Replaces or, for a null value, removes only the first element with that short
                // name; otherwise a non-null value is appended.
                for (Int32 i = 0; i < Count; i++)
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
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        ///  Provides a strongly typed version of AutosarObjectCollection.Add.
        /// </summary>
        public void Add(IEnd2EndMethodProtectionProps item)
        {
            ((List<IEnd2EndMethodProtectionProps>)this).Add(item);
            // Ownership is set after insertion so the element always points back to this
            // collection.
            item.ParentElement = this;
        }

        /// <summary>
        ///  Creates a new IEnd2EndMethodProtectionProps object and appends it to the collection.
        /// </summary>
        /// <param name="shortName">
        ///  Optional short name for the new element. Can be set later evertheless.
        /// </param>
        public IEnd2EndMethodProtectionProps AddNew(string shortName = null)
        {
            // Created without a parent and attached by Add, so the parent is this collection.
            IEnd2EndMethodProtectionProps newElement = V4xxMain.Factory.CreateEnd2EndMethodProtectionProps(null);
            this.Add(newElement);
            if (shortName != null)
            {
                // The short name is set after adding, so the element already has its parent when
                // it is named.
                newElement.ShortName = shortName;
            }
            return newElement;
        }

        /// <summary>
        ///  Inserts a strongly typed element into the collection.
        /// </summary>
        public void Insert(Int32 index, IEnd2EndMethodProtectionProps item)
        {
            ((List<IEnd2EndMethodProtectionProps>)this).Insert(index, item);
            item.ParentElement = this;
        }

        #region ISortable members

        /// <summary> 
        ///  Sorts the elements in the entire list using the default comparer
        /// </summary>
        void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
        {
            ((List<IEnd2EndMethodProtectionProps>)this).Sort();
        }

        #endregion ISortable members
    }
}
