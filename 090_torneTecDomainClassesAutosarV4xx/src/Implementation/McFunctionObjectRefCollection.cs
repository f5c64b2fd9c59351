/*
 * Stores MC function references in order and makes the collection itself the ParentElement of each
 * item added through Add, AddNew or Insert. AddNew creates an empty reference and goes through
 * Add, so it gets the same parent assignment. Sorting is exposed through ISortableCollection and
 * delegates to the base class Sort.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class McFunctionObjectRefCollection : AutosarObjectCollection<IMcFunctionObjectRef>, IMcFunctionObjectRefCollection,
        IAutosarObjectCollection<IMcFunctionObjectRef>, IList<IMcFunctionObjectRef>, ICollection<IMcFunctionObjectRef>,
        IEnumerable<IMcFunctionObjectRef>, IEnumerable, IAutosarObjectBaseCollection, IAutosarObjectBase, ISortableCollection
    {
        public McFunctionObjectRefCollection()
        {
        }

        public McFunctionObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// These methods hide the base ones rather than override them. A call made through a
        /// base-class reference therefore runs the base method and skips the parent assignment
        /// here.
        /// </summary>
        public new void Add(IMcFunctionObjectRef item)
        {
            base.Add(item);
            // The parent is assigned after the item has been stored by the base class.
            item.ParentElement = this;
        }

        public new IMcFunctionObjectRef AddNew()
        {
            IMcFunctionObjectRef mcFunctionObjectRef = new McFunctionObjectRef();
            Add(mcFunctionObjectRef);
            return mcFunctionObjectRef;
        }

        public new void Insert(int index, IMcFunctionObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            // This resolves to the inherited Sort, so the sort order is whatever the base
            // collection defines.
            Sort();
        }
    }
}
