namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    ///<summary>
    ///PduReplication is a form of redundancy where the data content of one ISignalIPdu (source) is transmitted inside a set of replica ISignalIPdus. These ISignalIPdus (copies) have different Pdu IDs, identical PduCounters, identical data content and are transmitted with the same frequency. [LifeCycleStatus = REMOVED!!!]
    /// - Containing - [0..*]
    ///</summary>
    public class SignalIPduReplicationCollection : AutosarObjectCollection<ISignalIPduReplication>, ISignalIPduReplicationCollection
    {
        #region Constructors
        public SignalIPduReplicationCollection()
            :
            base()
            { }

        /// <summary>
        ///  Constructor, that creates a collection that has a parent 
        /// </summary>
        /// <param name="parent">the parent, that owns this collection</param>
        public SignalIPduReplicationCollection(IAutosarObjectBase parent)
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
                IEnumerator enumObjs = this.GetEnumerator();
                while (enumObjs.MoveNext())
                {
                    // Returns the first match in collection order by asking each replication for
                    // the short name; as a replication answers only through its variation point,
                    // an empty collection or elements without one yield null.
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
        public void Add(ISignalIPduReplication item)
        {
            base.Add (item);

            // The parent is assigned after base.Add so that it always points at this collection; a
            // null item throws here after the base call has already run.
            item.ParentElement = this;
        }

        /// <summary>
        ///  Creates a new collection item with the standard factory method and adds it to this collection.
        /// </summary>
        public ISignalIPduReplication AddNew()
        {
            // New replications are created by the factory and added through this.Add, so they
            // always come back with this collection as their parent.
            ISignalIPduReplication newElement = V4xxMain.Factory.CreateSignalIPduReplication();
            this.Add(newElement);
            return newElement;
        }

        /// <summary>
        ///  Enhanced Insert method, so that the parent is correctly set!
        /// </summary>
        /// <param name="index">position in the collection</param>
        /// <param name="item"> to be inserted</param>
        public void Insert(int index, ISignalIPduReplication item)
        {
            base.Insert (index, item);

            // The parent is set after base.Insert, so an index the base rejects never changes the
            // item's parent.
            item.ParentElement = this;
        }
        #endregion Methods
    }
}
