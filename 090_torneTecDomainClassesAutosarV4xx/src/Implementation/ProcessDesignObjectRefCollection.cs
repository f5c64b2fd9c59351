using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <collection item-type="ProcessDesignObjectRef"/>
    // Auto generated Code
    public class ProcessDesignObjectRefCollection : AutosarObjectCollection<IProcessDesignObjectRef>, IProcessDesignObjectRefCollection
    {
        #region Constructor

        /// <summary>
        /// Empty Constructor
        /// </summary>
        public ProcessDesignObjectRefCollection() { }

        /// <summary>
        /// Constructor with parent
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ProcessDesignObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

        #endregion // Constructor
        #region Collection Functions

        /// <summary>
        /// Override for Add method
        /// </summary>
        /// <param name="item"></param>
        public new void Add(IProcessDesignObjectRef item)
        {
            // The item is added and then reparented to this collection; a null item throws at the
            // assignment.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// AddNew method for ProcessDesignObjectRef
        /// </summary>

        public IProcessDesignObjectRef AddNew()
        {
            // Created with new directly, unlike ProcessArgumentCollection, which uses the factory;
            // a subtype supplied by the factory is not used here.
            IProcessDesignObjectRef item = new ProcessDesignObjectRef();
            Add(item);
            return item;
        }

        /// <summary>
        /// Override for Insert method.
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        public new void Insert(int index, IProcessDesignObjectRef item)
        {
            // The same ordering as Add: insert first, then set the parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This explicit interface implementation exposes the base sort, so sorting is available
        /// only through an ISortableCollection reference.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
        #endregion   // Collection Functions
    }
}
