/*
 * Keeps an ordered list of end-to-end event protection elements and makes this list the parent of
 * each element added through Add, Insert, AddNew or the name indexer's setter. Lookup and
 * replacement by short name are linear scans that act on the first match only.
 */
using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class. This class holds a collection of uniquely referable <see cref="IEnd2EndEventProtectionProps" /> objects.
    /// </summary>
    public class End2EndEventProtectionPropsCollection : AutosarObjectCollection<IEnd2EndEventProtectionProps>, IEnd2EndEventProtectionPropsCollection
    {

        #region constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public End2EndEventProtectionPropsCollection()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public End2EndEventProtectionPropsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region public methods

        /// <inheritdoc />
        public IEnd2EndEventProtectionProps this[string shortName]
        {
            get
            {
                // Returns the first element whose ShortName equals the argument, or null; later
                // elements with the same name cannot be reached by name.
                IEnumerator<IEnd2EndEventProtectionProps> iEnumerator = this.GetEnumerator();
                while (iEnumerator.MoveNext())
                {
                    IEnd2EndEventProtectionProps element = iEnumerator.Current;
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            set
            {
                // The first match is replaced in place and reparented, or removed when the value
                // is null; an unmatched name appends a non-null value, and assigning null to an
                // unknown name does nothing.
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
                    value.ParentElement = this;
                }
            }
        }

        /// <inheritdoc />
        public new void Add(IEnd2EndEventProtectionProps item)
        {
            base.Add(item);
            // The parent is set after base.Add, so an Add that throws leaves the item's parent
            // unchanged.
            item.ParentElement = this;
        }

        /// <inheritdoc />
        public IEnd2EndEventProtectionProps AddNew(string shortName = null)
        {
            // The item is created without a parent, Add then makes this list its parent, and only
            // afterwards is the short name assigned; a null shortName leaves the name as the
            // factory set it.
            IEnd2EndEventProtectionProps item = V4xxMain.Factory.CreateEnd2EndEventProtectionProps(null);
            Add(item);
            if (shortName != null) item.ShortName = shortName;
            return item;
        }

        /// <inheritdoc />
        public new void Insert(int index, IEnd2EndEventProtectionProps item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <inheritdoc />
        void ISortableCollection.Sort()
        {
            // Sorting is reachable only through the ISortableCollection interface and uses the
            // base ordering.
            base.Sort();
        }

        #endregion
    }
}
