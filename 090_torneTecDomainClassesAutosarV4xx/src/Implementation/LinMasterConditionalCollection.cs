using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#pragma warning restore 1591

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class LinMasterConditionalCollection : AutosarObjectCollection<ILinMasterConditional>, ILinMasterConditionalCollection
    {
        /// <summary>
        /// Creates a new <see cref="LinMasterConditionalCollection" /> instance.
        /// </summary>
        public LinMasterConditionalCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new <see cref="LinMasterConditionalCollection" /> instance.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object of this instance.</param>
        public LinMasterConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// See <see cref="IReferrableCollection" />.
        /// </summary>
        /// <returns>The referrable object with the given short name or null, if this aggregation does not contain a referrable object with the given short name.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject element = null;
                // Items are searched in collection order and the first match wins, so duplicate
                // short names across items resolve to the earliest one.
                foreach (ILinMasterConditional item in this)
                {
                    element = ((IAutosarObject)item)[shortName];
                    if (element != null)
                    {
                        return element;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Adds the given element to this collection.
        /// </summary>
        /// <param name="item">The item to add.</param>
        public void Add(ILinMasterConditional item)
        {
            base.Add(item);
            // The item is added before its parent is set; a null item reaches ParentElement and
            // throws after the base Add has run.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item, adds it to this collection and returns it.
        /// </summary>
        public ILinMasterConditional AddNew()
        {
            ILinMasterConditional newObject = V4xxMain.Factory.CreateLinMasterConditional();
            this.Add(newObject);
            return newObject;
        }

        /// <summary>
        /// See <see cref="System.Collections.Generic.List &lt; ILinMasterConditional &gt;" />.
        /// </summary>
        public void Insert(int index, ILinMasterConditional item)
        {
            base.Insert(index, item);
            // As in Add, ownership is claimed only after the base insert has placed the item.
            item.ParentElement = this;
        }
    }
}
