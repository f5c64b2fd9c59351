using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// List of objects of type IDltMessageRefConditional.
    /// </summary>
    public class DltMessageRefConditionalCollection : AutosarObjectCollection<IDltMessageRefConditional>, IDltMessageRefConditionalCollection
    {
        
        /// <summary>
        /// Constructs a DltMessageRefConditionalCollection object.
        /// </summary>
        public DltMessageRefConditionalCollection()
        {
        }

        /// <summary>
        /// Constructs a DltMessageRefConditionalCollection with a given parent.
        /// </summary>
        /// <param name="parent">The parent AUTOSAR object.</param>
        public DltMessageRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent) { }


        /// <summary>
        /// Returns child element with specified <paramref name="shortName"/> Short Name.
        /// </summary>
        /// <param name="shortName">Short Name of the element.</param>
        /// <returns>Matching element or null if there is no match.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Items are searched in list order and the first match wins, so a duplicate short
                // name deeper in the list is never returned.
                foreach (IDltMessageRefConditional item in this)
                {
                    var autosarElement = item[shortName];
                    if (autosarElement != null)
                    {
                        return autosarElement;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Inserts new element at the end of list.
        /// </summary>
        /// <param name="item">Object to be added.</param>
        public new void Add(IDltMessageRefConditional item)
        {
            // The parent is set after insertion, so if the base Add throws, the item keeps its old
            // parent.
            base.Add(item);
            // Reparenting to the collection, not to the owner, keeps the parent chain running
            // through the list.
            item.ParentElement = this;

        }

        /// <summary>
        /// Creates a new object of type <see cref="IDltMessageRefConditional"/> and adds it to the end of the collection.
        /// </summary>
        /// <returns>The object which has been added.</returns>
        public IDltMessageRefConditional AddNew()
        {
            // The factory chooses the concrete type; the item is parented by Add below, not at
            // creation.
            IDltMessageRefConditional item = V4xxMain.Factory.CreateDltMessageRefConditional();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts new element at given position in list.
        /// </summary>
        /// <param name="index">Zero-based index of the object just before which the new object is inserted.</param>
        /// <param name="item">Object to be inserted.</param>
        public new void Insert(int index, IDltMessageRefConditional item)
        {
            base.Insert(index, item);
            // Parented like Add, so items placed through Insert can also walk up to the owning
            // element.
            item.ParentElement = this;

        }
     
    }
}
