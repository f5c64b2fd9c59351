namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation; 
    using System;

    
	/// <summary>
	/// This collection represents a collection of <see cref="ILinUnconditionalFrameObjectRef"/> objects.
	/// </summary>
    public  class LinUnconditionalFrameObjectRefCollection : AutosarObjectCollection<ILinUnconditionalFrameObjectRef>, ILinUnconditionalFrameObjectRefCollection
    {
        /// <summary>
        /// Creates a <see cref="LinUnconditionalFrameObjectRefCollection"/> collection.
        /// </summary>
        public LinUnconditionalFrameObjectRefCollection() : base() { }
        
        /// <summary>
        /// Creates a <see cref="LinUnconditionalFrameObjectRefCollection"/> collection.
        /// </summary>
        /// <param name="parent">This collection's parent element.</param>
        public LinUnconditionalFrameObjectRefCollection(IAutosarObjectBase parent) : base(parent ) { }

        #region Type specific AUTOSAR helper methods
                
        /// <summary>
        /// <para>Adds the specified <see cref="ILinUnconditionalFrameObjectRef">ILinUnconditionalFrameObjectRef</see> object to this collection.</para>
        /// <para><b>Note</b> that this triggers serialization of the object.</para>
        /// </summary>
        /// <param name="item">The object to be added to this collection.</param>
        public void Add(ILinUnconditionalFrameObjectRef item) 
        { 
            base.Add(item);
            // The parent is set after the base add, so the item points at this collection only
            // once it is really in it.
            item.ParentElement = this  as IAutosarObjectBase;
        }


        /// <summary>
        /// Creates a new LinUnconditionalFrameObjectRef element and adds it to this collection.
        /// </summary>
        /// <remarks>
        /// Normally you would not call this generic <c>AddNew</c> method directly, 
        /// but the corresponding type specific AUTOSAR method; e.g. <c>AddNewARPackage</c>.
        /// </remarks>
        /// <returns>The newly created object of the requested type.</returns>
        public  ILinUnconditionalFrameObjectRef AddNew() 
        {
            // Created without a parent; Add sets the parent when it puts the object in.
            ILinUnconditionalFrameObjectRef newObject = new LinUnconditionalFrameObjectRef();
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        /// Inserts an element into the collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index at which <paramref name="item"/> should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        /// <remarks>
        /// If the specified index is equal to the number of items in the collection, <paramref name="item"/> will be added to the end of the collection.
        /// </remarks>
        public  void Insert(int index, ILinUnconditionalFrameObjectRef item)
        {
            base.Insert(index, item);
            // The parent is set only after base.Insert returns, so an index out of range leaves
            // the item's parent unchanged.
            item.ParentElement = this  as IAutosarObjectBase;
        }
        #endregion
    }
}
