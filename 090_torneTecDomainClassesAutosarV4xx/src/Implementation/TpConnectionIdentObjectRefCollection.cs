using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This class implements the <see cref="ITpConnectionIdentObjectRefCollection"/> interface.
    /// </summary>
    public class TpConnectionIdentObjectRefCollection : AutosarObjectCollection<ITpConnectionIdentObjectRef>, ITpConnectionIdentObjectRefCollection
    {
        #region ctors

        /// <summary>
        /// Initializes a new instance of the <see cref="TpConnectionIdentObjectRefCollection"/> class.
        /// </summary>
        public TpConnectionIdentObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpConnectionIdentObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.
        /// </param>
        public TpConnectionIdentObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Additional interface members

        /// <summary>
        /// Adds a new object in the collection with all <see cref="IAutosarObject.ParentElement" />
        /// references set correctly.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        /// <exception cref="System.ArgumentNullException">item is null.</exception>
        public new void Add(ITpConnectionIdentObjectRef item)
        {
            // The parent link is set after the base add, so a failing add leaves the item's parent
            // untouched.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of
        /// type ITpConnectionIdentObjectRef and adds this new instance
        /// to the collection.
        /// </summary>
        /// <returns>A new object that was added to the collection.</returns>
        public new ITpConnectionIdentObjectRef AddNew()
        {
            // The concrete type is created here so callers can add an entry knowing only the
            // interface.
            ITpConnectionIdentObjectRef newItem = new TpConnectionIdentObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Inserts a new object in the collection on the given position with all
        /// <see cref="IAutosarObject.ParentElement" />
        /// references set correctly.
        /// </summary>
        /// <param name="index">The index of where the object needs to be inserted.</param>
        /// <param name="item">The item to be inserted.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">index is less than 0 or greater than Count.</exception>
        /// <exception cref="System.ArgumentNullException">item is null.</exception>
        public new void Insert(int index, ITpConnectionIdentObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion // Additional interface members

        #region ISortable members

        /// <summary>
        /// Sorts the items in this collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Explicit implementation forwards to the collection's own Sort.
            this.Sort();
        }

        #endregion
    } // class TpConnectionIdentObjectRefCollection

} // namespace Autosar
