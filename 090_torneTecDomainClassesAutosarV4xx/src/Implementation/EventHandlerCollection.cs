using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///  This collection contains an ordered list of event handler
    /// </summary>
    public class EventHandlerCollection : AutosarObjectCollection<IEventHandler>, IEventHandlerCollection
    {
        /// <summary>
        /// The default constructor.
        /// </summary>
        public EventHandlerCollection()
        {
        }
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public EventHandlerCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// This indexer gets or sets the item with the given short name.
        /// </summary>
        /// <param name="shortName">The short name of the item.</param>
        public IEventHandler this[string shortName]
        {
            // Returns the first item whose short name matches, or null when none matches or the
            // collection is empty.
            get
            {
                foreach (IEventHandler item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // The setter replaces only the first match by short name; later items with the
                // same short name stay untouched.
                for (int i = 0; i < Count; i++)
                {
                    var autosarReferrableObject = (IAutosarReferrableObject) (IEventHandler) this[i];
                    if (autosarReferrableObject.ShortName == shortName)
                    {
                        // Assigning null removes the matching item, so setting a name to null is
                        // how an item is taken out by name.
                        if (value == null)
                        {
                            RemoveAt(i);
                        }
                        else
                        {
                            this[i] = value;
                            // The replacement is reparented to this collection, so it reports the
                            // collection as its parent element afterwards.
                            value.ParentElement = this;
                        }
                        return;
                    }
                }
                // When no item has the short name, a non-null value is appended; a null value for
                // a missing name does nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This method adds the given item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(IEventHandler item)
        {
            // Every insertion path sets the parent element after the base call, so items always
            // point back at this collection.
            base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// This method creates a new object of type <see cref="IEventHandler" />
        /// and adds it to the collection.
        /// </summary>
        public IEventHandler AddNew(string shortName = null)
        {
            IEventHandler result = V4xxMain.Factory.CreateEventHandler();
            // The new handler is added before its short name is set, so the name is assigned while
            // it already sits in the collection.
            Add(result);
            // A null short name leaves whatever name the factory gave the handler.
            if (shortName != null)
            {
                result.ShortName = shortName;
            }
            return result;
        }

        /// <summary>
        /// This method inserts the given item at the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, IEventHandler item)
        {
            // Same parent rule as Add: the inserted item is reparented after the base insert.
            base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <summary>
        /// This method sorts the list of items.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the base sort, so sorting through
            // ISortableCollection and directly gives the same order.
            Sort();
        }
    }
}
