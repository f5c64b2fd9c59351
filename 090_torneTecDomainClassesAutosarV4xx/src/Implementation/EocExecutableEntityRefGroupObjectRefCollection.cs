using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection class implementing IEocExecutableEntityRefGroupObjectRefCollection
    /// </summary>
#if !NET20
    [GeneratedCode("Autosar Factory Generator", "3.0")]
#endif
    [Serializable]
    public class EocExecutableEntityRefGroupObjectRefCollection : AutosarObjectCollection<IEocExecutableEntityRefGroupObjectRef>, IEocExecutableEntityRefGroupObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the EocExecutableEntityRefGroupObjectRefCollection class.
        /// </summary>
        public EocExecutableEntityRefGroupObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the EocExecutableEntityRefGroupObjectRefCollection class with a parent.
        /// </summary>
        public EocExecutableEntityRefGroupObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Adds a new item to the list.
        /// </summary>
        /// <param name="item">Item to be added</param>
        public void Add(IEocExecutableEntityRefGroupObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new item and adds it to the collection.
        /// </summary>
        /// <returns>New item</returns>
        public IEocExecutableEntityRefGroupObjectRef AddNew()
        {
            IEocExecutableEntityRefGroupObjectRef newItem = new EocExecutableEntityRefGroupObjectRef();
            Add(newItem);
            return newItem;
        }

        /// <summary>
        /// Inserts an item to the collection at a specified position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(int index, IEocExecutableEntityRefGroupObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
