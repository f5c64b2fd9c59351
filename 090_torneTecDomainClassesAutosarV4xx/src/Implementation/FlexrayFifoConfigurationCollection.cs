namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    
    /// <summary>
    /// FlexrayFifoConfigurationCollection implementation.
    /// </summary>
    [CLSCompliant(false)]
    public class FlexrayFifoConfigurationCollection : AutosarObjectCollection<IFlexrayFifoConfiguration>, IFlexrayFifoConfigurationCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFifoConfigurationCollection"/> class.
        /// </summary>
        public FlexrayFifoConfigurationCollection()
        {
        }
            
         /// <summary>
        /// Initializes a new instance of the <see cref="FlexrayFifoConfigurationCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public FlexrayFifoConfigurationCollection(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        #region IFlexrayFifoConfigurationCollection
        /// <summary>
        /// Adds the object specified by <paramref name="item"/> to the collection.
        /// </summary>
        /// <param name="item">The object to add.</param>
        public void Add(IFlexrayFifoConfiguration item)
        {
            ((List<IFlexrayFifoConfiguration>)this).Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new object of <see cref="IFlexrayFifoConfiguration"/> et element by this method.
        /// </summary>
        /// <returns>Newly created object of <see cref="IFlexrayFifoConfiguration"/>.</returns>
        public IFlexrayFifoConfiguration AddNew()
        {
            IFlexrayFifoConfiguration item = V4xxMain.Factory.CreateFlexrayFifoConfiguration();
            this.Add(item);
            return item;
        }

        /// <summary>
        /// Inserts an item to the <see cref="FlexrayFifoConfigurationCollection"/> at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
        /// <param name="item">The <see cref="IFlexrayFifoConfiguration"/> object to insert into the <see cref="FlexrayFifoConfigurationCollection"/>.</param>
        public void Insert(int index, IFlexrayFifoConfiguration item)
        {
            ((List<IFlexrayFifoConfiguration>)this).Insert(index, item);
            item.ParentElement = this;
        }
         #endregion
    }
}
