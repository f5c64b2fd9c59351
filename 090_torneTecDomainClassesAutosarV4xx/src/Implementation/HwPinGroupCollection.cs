using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class for HWPinGroup.
    /// </summary>
    public class HwPinGroupCollection : AutosarObjectCollection<IHwPinGroup>, IHwPinGroupCollection
    {
        /// <summary>
        /// Constructor of the class without a parent.
        /// </summary>
        public HwPinGroupCollection()
        {
        }

        /// <summary>
        /// Constructor of the class with its parent element.
        /// </summary>
        /// <param name="parent">Parent of this element.</param>
        public HwPinGroupCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Returns an object reference with a given Short Name. If the element does not coexist, the result is null.
        /// </summary>
        /// <param name="shortName">Short name of the object to be referenced.</param>
        /// <returns>Requested object reference.</returns>
        public IHwPinGroup this[string shortName]
        {
            get
            {
                IEnumerator<IHwPinGroup> enumHwPinGroup = (IEnumerator<IHwPinGroup>)GetEnumerator();
                while (enumHwPinGroup.MoveNext())
                {
                    IHwPinGroup item = enumHwPinGroup.Current;
                    // Names are compared with ordinal string equality, so a lookup is case
                    // sensitive and returns the first of any duplicates.
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    // Only the first element with the name is replaced or removed; later
                    // duplicates stay in place.
                    if (base[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Setting null for a name that is absent does nothing.
                            RemoveAt(i);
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
        /// Adds a HWPinGroup to the list.
        /// </summary>
        /// <param name="item">Instance to be added to the list.</param>
        public new void Add(IHwPinGroup item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and inserts a new single element of type <see cref="HwPinGroup" />.
        /// </summary>
        /// <param name="shortName">Short name of the new element, can be null.</param>
        /// <returns>New object of type <see cref="IHwPinGroup" />.</returns>
        public IHwPinGroup AddNew(string shortName = null)
        {
            // The group is added before its short name is set, so the name is applied while it
            // already has this collection as parent.
            IHwPinGroup item = V4xxMain.Factory.CreateHwPinGroup(null);
            Add(item);
            if (shortName != null) item.ShortName = shortName;
            return item;
        }

        /// <summary>
        /// Inserts a HWPinGroup to the list.
        /// </summary>
        /// <param name="item">Instance to be added to the list.</param>
        /// <param name="index">Index on what position to insert the item.</param>
        public new void Insert(int index, IHwPinGroup item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
