using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of AUTOSAR TtcanCommunicationControllerConditional objects
    /// </summary>
    public class TtcanCommunicationControllerConditionalCollection : AutosarObjectCollection<ITtcanCommunicationControllerConditional>, ITtcanCommunicationControllerConditionalCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanCommunicationControllerConditionalCollection" /> class.
        /// </summary>
        public TtcanCommunicationControllerConditionalCollection()
        { }


        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanCommunicationControllerConditionalCollection" /> class with a given parent
        /// </summary>
        public TtcanCommunicationControllerConditionalCollection(IAutosarObjectBase parent) : base(parent)
        { }


        /// <summary>
        /// Gets the item in the collection with the specified short name.
        /// </summary>
        public torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the entries in collection order and returns the first match, so when
                // several entries hold an element with the same short name, the earliest entry
                // wins.
                foreach (var obj in this)
                {
                    var temp = obj[shortName];
                    if (temp != null)
                        return temp;
                }
                // Returns null both for an empty collection and when no entry has a match.
                return null;
            }
        }


        /// <summary>
        /// Adds a new item to the collection.
        /// </summary>
        public new void Add(ITtcanCommunicationControllerConditional item)
        {
            base.Add(item);
            // The parent is set only after the base add returns, so an item the base rejects never
            // gets this collection as its parent.
            item.ParentElement = this;
        }


        /// <summary>
        /// Adds a new TtcanCommunicationControllerConditional object to the collection.
        /// </summary>
        public ITtcanCommunicationControllerConditional AddNew()
        {
            // Creates the item through the shared V4xx factory and then goes through Add, so new
            // items get their parent set too.
            var newItem = V4xxMain.Factory.CreateTtcanCommunicationControllerConditional();
            Add(newItem);
            return newItem;
        }


        /// <summary>
        /// Inserts a TtcanCommunicationControllerConditional object into the collection at the specified index.
        /// </summary>
        public new void Insert(int index, ITtcanCommunicationControllerConditional item)
        {
            base.Insert(index, item);
            // Same as in Add, so inserted items also point back to this collection.
            item.ParentElement = this;
        }
    }
}
