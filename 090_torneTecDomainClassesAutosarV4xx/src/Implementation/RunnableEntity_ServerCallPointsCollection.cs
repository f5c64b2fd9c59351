namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Represents a collection of IRunnableEntity_ServerCallPoint objects.
    /// </summary>
    public class RunnableEntity_ServerCallPointsCollection
         : AutosarObjectCollection<IRunnableEntity_ServerCallPoint>, // Base class.
           IRunnableEntity_ServerCallPointsCollection // Collection interface.
    {
        #region Constructors (2)

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableEntity_ServerCallPointsCollection"/> class.
        /// </summary>
        public RunnableEntity_ServerCallPointsCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RunnableEntity_ServerCallPointsCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public RunnableEntity_ServerCallPointsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion Constructors

        #region Indexers (1)
        /// <summary>
        /// Gets/sets an item based on its ShortName.
        /// </summary>
        public IRunnableEntity_ServerCallPoint this[string shortName]
        {
            get
            {
               // This is a linear search that returns the first match; with duplicate short names
               // the later items cannot be reached by name.
               foreach (IRunnableEntity_ServerCallPoint item in this)
               {
                  if (item.ShortName == shortName)
                  {
                     return item;
                  }
               }

               return null;
            }

            // Setting replaces the first item with a matching name, null removes it, and an
            // unknown name with a non-null value appends the value.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacement keeps the list position, for example index 2 stays
                            // at index 2.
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
        /// Gets a subcollection of the items of the specified type.
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
        where TSub : class, IRunnableEntity_ServerCallPoint
        {
            // The subcollection wraps this list and filters it by TSub.
            return new AutosarObjectChoiceSubcollection<TSub, IRunnableEntity_ServerCallPoint>(this);
        }
        #endregion Indexers

        #region Methods (6)

        // Public Methods (5)

        /// <summary>
        /// Adds the given AUTOSAR object to the end of this collection
        /// and sets the parent property of the child.
        /// </summary>
        public void Add(IRunnableEntity_ServerCallPoint item)
        {
            ((List<IRunnableEntity_ServerCallPoint>)this).Add(item);
            // The parent is set after the list insertion; a null item is added first and then
            // fails here with a NullReferenceException.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new instance of type T to this collection with the given name and
        /// sets the parent property of the child.
        /// </summary>
        public TT AddNew<TT>(string shortName = null)
        where TT : class, IRunnableEntity_ServerCallPoint
        {
            // The name is given to the factory and then set again below, so the item always ends
            // up with the requested name.
            TT item = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
            this.Add(item);

            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

        /// <summary>
        /// Creates a new instance of type 'AsynchronousServerCallPoint', adds it to the this collection
        /// with the given name.
        /// </summary>
        /// <param name="shortName">If not null, it sets the name of the newly
        /// created instance.</param>
        /// <returns>The newly created instance.</returns>
        public IAsynchronousServerCallPoint AddNewAsynchronousServerCallPoint(string shortName = null)
        {
            // The item is created without a name and named after it has been added, so it is
            // already parented when ShortName is set.
            IAsynchronousServerCallPoint item = V4xxMain.Factory.CreateAsynchronousServerCallPoint(null);
            this.Add(item);

            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

        /// <summary>
        /// Creates a new instance of type 'SynchronousServerCallPoint', adds it to the this collection
        /// with the given name.
        /// </summary>
        /// <param name="shortName">If not null, it sets the name of the newly
        /// created instance.</param>
        /// <returns>The newly created instance.</returns>
        public ISynchronousServerCallPoint AddNewSynchronousServerCallPoint(string shortName = null)
        {
            ISynchronousServerCallPoint item = V4xxMain.Factory.CreateSynchronousServerCallPoint(null);
            this.Add(item);

            if (shortName != null)
            {
                item.ShortName = shortName;
            }

            return item;
        }

        /// <summary>
        /// Inserts an element to the specified index into this collection
        /// and sets the parent property of the child.
        /// </summary>
        public void Insert(int index, IRunnableEntity_ServerCallPoint item)
        {
            ((List<IRunnableEntity_ServerCallPoint>)this).Insert(index, item);
            // Index rules follow List.Insert: 0 to Count is accepted, with Count meaning append.
            item.ParentElement = this;
        }

        // Explicitly implemented interface methods (1)

        /// <summary>
        /// Implementation of ISortableCollection.Sort().
        /// </summary>
        void ISortableCollection.Sort()
        {
            // This uses the base List default comparer, so the item type has to support comparison
            // or the sort throws.
            this.Sort();
        }
        #endregion Methods
    }
}
