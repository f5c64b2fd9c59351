using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation of <see cref="ITriggerObjectRefCollection"/>.
    /// </summary>
    public class TriggerObjectRefCollection : AutosarObjectCollection<ITriggerObjectRef>, ITriggerObjectRefCollection
    {
        /// <summary>
        /// Creates an instance of <see cref="TriggerObjectRefCollection"/>
        /// </summary>
        public TriggerObjectRefCollection()
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="TriggerObjectRefCollection"/>
        /// </summary>
        public TriggerObjectRefCollection(IAutosarObjectBase  parent)
            : base(parent)
        {
        }


        /// <inheritdoc />
        public void Add(ITriggerObjectRef item)
        {
             base.Add(item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        /// <inheritdoc />
        public ITriggerObjectRef AddNew()
        {
            // Created directly rather than through the factory; Add sets the parent.
            ITriggerObjectRef item = new TriggerObjectRef();
            Add(item);
            return item;
        }

        /// <inheritdoc />
        public new  void Insert(int index, ITriggerObjectRef item)
        {
             base.Insert(index, item);
            ((IAutosarObjectBase)item).ParentElement = this;
        }

        #region ISortableCollection Members

        /// <summary>
        /// Sorts the elements of the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // Sort order is whatever the base collection defines.
            Sort();
        }

        #endregion
    }
}
