using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// The ViewMap allows to relate any number of elements on the \"first\" side to any number
    /// of elements on the \"second\" side. Since the ViewMap does not address a specific mapping
    /// use-case the roles \"first\" and \"second\" shall imply this generality. This mapping allows
    /// to trace transformations of artifacts within the AUTOSAR environment.
    /// The references to the mapped elements can be plain references and/or InstanceRefs.
    /// </summary>
    public class ViewMapCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IViewMap>, IViewMapCollection
    {
        #region constructors of ViewMapCollection

        /// <summary>
        /// Initializes a new instance of ViewMapCollection class.
        /// </summary>
        public ViewMapCollection()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of ViewMapCollection class.
        /// </summary>
        /// <param name="parent">the parent AUTOSAR object</param>
        public ViewMapCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        

        #endregion
    
        #region Methods

        #region IList members



        /// <summary>
        /// Gets or sets a ViewMap with the specified short name
        /// </summary>
        /// <param name="shortName">Name of the element to retrieve</param>
        /// <returns>ViewMap</returns>
        public IViewMap this[string shortName]
        {
            // This is a linear scan that returns the first match. A null shortName matches items
            // with no short name.
            get
            {
                foreach (IViewMap item in this)
                {
                    if (item.ShortName == shortName) return item;
                }
                return null;
            }
            set
            {
                // Only the first item with a matching name is replaced or removed, and any later
                // duplicates stay.
                for (int i = 0; i < Count; ++i)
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
                          // Setting null for a name that is present removes that item. Setting
                          // null for an absent name does nothing.
                          RemoveAt(i);
                        }
                        return;
                    }
                }
                // An unknown name appends the value as it stands, without renaming it, so the
                // value's own ShortName may differ from the key used.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an object to the end of the collection.
        /// </summary>
        /// <param name="item">The element to add</param>
        public void Add(IViewMap item)
        {
            // Every way of adding an item reparents it to this collection. A null item throws on
            // the ParentElement assignment after base.Add has already run.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Add new elements to the collection
        /// </summary>
        /// <param name="shortName">Short name of the new element</param>
        /// <returns>Added element</returns>
        public IViewMap AddNew(string shortName = null)
        {
            // The element is added before its short name is set, so it sits in the collection
            // briefly without a name. A null shortName leaves whatever name the factory gave it.
            IViewMap newElement = V4xxMain.Factory.CreateViewMap();  
            Add(newElement);
            if (shortName != null)
                newElement.ShortName = shortName;
            return newElement;
        }

        /// <summary>
        /// Inserts an element at a specific index.
        /// </summary>
        /// <param name="index">Insert position</param>
        /// <param name="item">Element to insert</param>
        public void Insert(int index, IViewMap item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    
        #region ISortableCollection implementations

        /// <summary>
        /// Sorts the elements of this list.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // This calls the Sort inherited from the base class and not this explicit interface
            // method, so it does not recurse.
            this.Sort();
        }
        #endregion

        #endregion
    }
}
