namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation; 
    using System;

    
	/// <summary>
	/// This collection represents a collection of <see cref="ILLongName"/> objects.
	/// </summary>
    public  class LLongNameCollection : AutosarObjectCollection<ILLongName>, ILLongNameCollection
    {
        /// <summary>
        /// Creates a <see cref="LLongNameCollection"/> collection.
        /// </summary>
        public LLongNameCollection() : base() { }
        
        /// <summary>
        /// Creates a <see cref="LLongNameCollection"/> collection.
        /// </summary>
        /// <param name="parent">This collection's parent element.</param>
        public LLongNameCollection(IAutosarObjectBase parent) : base(parent ) { }

        #region Type specific AUTOSAR helper methods
                
        /// <summary>
        /// <para>Adds the specified <see cref="ILLongName">ILLongName</see> object to this collection.</para>
        /// <para><b>Note</b> that this triggers serialization of the object.</para>
        /// </summary>
        /// <param name="item">The object to be added to this collection.</param>
        public void Add(ILLongName item) 
        { 
            base.Add(item);
            item.ParentElement = this  as IAutosarObjectBase;
        }


        /// <summary>
        /// Creates a new ILLongName element and adds it to this collection.
        /// </summary>
        /// <remarks>
        /// Normally you would not call this generic <c>AddNew</c> method directly, 
        /// but the corresponding type specific AUTOSAR method; e.g. <c>AddNewARPackage</c>.
        /// </remarks>
        /// <returns>The newly created object of the requested type.</returns>
        public  ILLongName AddNew() 
        {
            // Created through the factory with no parent; Add then attaches it to this collection.
            ILLongName newObject =  V4xxMain.Factory.CreateLLongName();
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
        public  void Insert(int index, ILLongName item)
        {
            base.Insert(index, item);
            // The parent is set only once base.Insert succeeds.
            item.ParentElement = this  as IAutosarObjectBase;
        }
        #endregion
    }
}
