#region Using directives

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Auto-generated helper class which implements IReferrableObjectRefCollection.
    /// </summary>
    public partial class ReferrableObjectRefCollection
       : AutosarObjectCollection<IReferrableObjectRef>,
          IReferrableObjectRefCollection,
          ISortableCollection
    {
        #region Construction and Destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public ReferrableObjectRefCollection()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent instance.</param>
        public ReferrableObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region ICollection<IReferrableObjectRef>

        public void Add(IReferrableObjectRef item)
        {
            // The parent link is set after the base has taken the item, so the item's parent chain
            // leads through this collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new IReferrableObjectRef instance and adds it to the collection.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        public IReferrableObjectRef AddNew()
        {
            // The concrete ReferrableObjectRef is created directly, and Add then attaches it to
            // this collection.
            IReferrableObjectRef newItem = new ReferrableObjectRef();
            Add(newItem);
            return newItem;
        } // end of ReferrableObjectRefCollection.AddNew()

        public void Insert(int index, IReferrableObjectRef item)
        {
            // Insert sets the parent the same way as Add, so items added by either route end up
            // with the same parent link.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation of ISortableCollection.Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Exposes the base sort only through ISortableCollection, so callers must cast to that
            // interface to reach it.
            base.Sort();
        }

        #endregion


    } // end of partial class ReferrableObjectRefCollection
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
