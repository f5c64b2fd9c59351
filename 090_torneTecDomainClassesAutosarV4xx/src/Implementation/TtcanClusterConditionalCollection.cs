using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implements the UML class <see cref="ITtcanClusterConditionalCollection"/> and represents a collection of objects of type <see cref="TtcanClusterConditional"/>.
    /// Implements the interfaces AutosarObjectCollection{TtcanClusterConditional}, ITtcanClusterConditionalCollection.
    /// </summary>
    public class TtcanClusterConditionalCollection : AutosarObjectCollection<ITtcanClusterConditional>, ITtcanClusterConditionalCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanClusterConditionalCollection"/> class.
        /// </summary>
        public TtcanClusterConditionalCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TtcanClusterConditionalCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent object represents the <see cref="TtcanClusterConditionalCollection"/> within the instance tree.</param>
        public TtcanClusterConditionalCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The indexer that accesses an element within this instance by its shortName.
        /// </summary>
        /// <param name="shortName">The short name of an element.</param>
        /// <returns>The <see cref="TtcanClusterConditional"/> that is assigned to the parameter; or null, if no element with the
        /// given shortName exists.</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Each element is asked for the short name in turn, so the first element that
                // yields a non-null match wins, and later duplicates are never reached.
                foreach (IAutosarObject obj in this)
                {
                    IAutosarReferrableObject result = obj[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                // An empty collection, or one in which no element resolves the name, gives null
                // rather than throwing.
                return null;
            }
        }

        #region ITtcanClusterConditionalCollection Members
        /// <summary>
        /// Appends an object to the end of this list. See IList{ITtcanClusterConditional}, ICollection{ITtcanClusterConditional}
        /// </summary>
        /// <param name="item">The object to add to this collection.</param>
        /// <remarks>The parent of the added element is set to this <see cref="TtcanClusterConditionalCollection"/>.</remarks>
        public void Add(ITtcanClusterConditional item)
        {
            base.Add(item);
            // The parent is assigned only after base.Add returns, so if the base rejects the item,
            // its ParentElement is left untouched.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new <see cref="TtcanClusterConditional"/> and appends it to the end of
        /// this list. See IAutosarObjectCollection{ITtcanClusterConditional}, IList{ITtcanClusterConditional}, ICollection{ITtcanClusterConditional}
        /// </summary>
        /// <returns>Returns the new created instance of <see cref="ITtcanClusterConditional"/>.</returns>
        /// <remarks>The parent of the created element is set to this <see cref="TtcanClusterConditionalCollection"/>.</remarks>
        public ITtcanClusterConditional AddNew()
        {
            // The instance comes from the shared factory rather than a constructor, and Add then
            // attaches it to this collection as its parent.
            ITtcanClusterConditional item = V4xxMain.Factory.CreateTtcanClusterConditional();
            Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an item to this list at the specified index. See IList{ITtcanClusterConditional}, ICollection{ITtcanClusterConditional}
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to be inserted in this collection.</param>
        /// <remarks>The parent of the added element is set to this <see cref="TtcanClusterConditionalCollection"/>.</remarks>
        public void Insert(int index, ITtcanClusterConditional item)
        {
            base.Insert(index, item);
            // Insert sets the parent the same way Add does, so every element ends up owned by this
            // collection whichever way it enters.
            item.ParentElement = this;
        }
        #endregion
    }
}
