using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Collection of <see cref="IEcucModuleDefObjectRef"/>
    /// </summary>
    public class EcucModuleDefObjectRefCollection : AutosarObjectCollection<IEcucModuleDefObjectRef>, IEcucModuleDefObjectRefCollection
    {
        public EcucModuleDefObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Items added later get this collection as their ParentElement.
        /// </summary>
        public EcucModuleDefObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public void Add(IEcucModuleDefObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates anew <see cref="IEcucModuleDefObjectRef"/> and adds it to the collection
        /// </summary>
        /// <returns>The created object</returns>
        public IEcucModuleDefObjectRef AddNew()
        {
            // Created without a parent; Add then sets ParentElement to this collection.
            IEcucModuleDefObjectRef value = new EcucModuleDefObjectRef();
            Add(value);
            return value;
        }

        /// <summary>
        /// Inserting keeps the same parenting rule as Add, with ParentElement set after the base
        /// insert.
        /// </summary>
        public void Insert(int index, IEcucModuleDefObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Sort collections of AUTOSAR elements
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
	}
}
