namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    ///<summary>
    ///Non-virtual reference to ISignalIPduCounter - [0..*]
    ///</summary>
    public class SignalIPduCounterCollection : AutosarObjectCollection<ISignalIPduCounter>, ISignalIPduCounterCollection
    {
        #region Constructors
        public SignalIPduCounterCollection()
            :
            base()
            { }

        /// <summary>
        ///  Constructor, that creates a collection that has a parent 
        /// </summary>
        /// <param name="parent">the parent, that owns this collection</param>
        public SignalIPduCounterCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion Constructors

        /// <summary>
        /// Gets an element of a collection by its short name
        /// </summary>
        /// <param name="shortName">short name of the element</param>
        /// <returns>element belonging to this collection with the submitted short name</returns>
        public IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject ret = null;
                // Returns the first match in collection order; each element answers from its own
                // short-name lookup, and an empty collection or no match yields null.
                IEnumerator enumObjs = this.GetEnumerator();
                while (enumObjs.MoveNext())
                {
                    ret = ((IAutosarObject)enumObjs.Current)[shortName];
                    if (ret != null)
                    {
                        return ret;
                    }
                }

                return null;
            }
        }

        #region Methods
        /// <summary>
        ///  Enhanced Add method, so that the parent is correctly set!
        /// </summary>
        /// <param name="item">Collection item.</param>
        public void Add(ISignalIPduCounter item)
        {
            base.Add (item);

            // The parent is set after base.Add, so it ends up pointing at this collection even if
            // the base call assigned something else; a null item fails here with a null
            // dereference after the base call has run.
            item.ParentElement = this;
        }

        /// <summary>
        ///  Creates a new collection item with the standard factory method and adds it to this collection.
        /// </summary>
        public ISignalIPduCounter AddNew()
        {
            // The factory builds the element, and going through this.Add gives it this collection
            // as parent before it is returned.
            ISignalIPduCounter newElement = V4xxMain.Factory.CreateSignalIPduCounter();
            this.Add(newElement);
            return newElement;
        }

        /// <summary>
        ///  Enhanced Insert method, so that the parent is correctly set!
        /// </summary>
        /// <param name="index">position in the collection</param>
        /// <param name="item"> to be inserted</param>
        public void Insert(int index, ISignalIPduCounter item)
        {
            base.Insert (index, item);

            // As in Add, the parent is set only after base.Insert has placed the item, so an index
            // the base rejects leaves the item's parent unchanged.
            item.ParentElement = this;
        }
        #endregion Methods
    }
}
