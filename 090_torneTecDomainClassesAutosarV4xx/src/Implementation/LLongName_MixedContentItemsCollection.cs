namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation; 
    using System;

    
	/// <summary>
	/// This collection represents a collection of <see cref="ILLongName_MixedContentItem"/> objects.
	/// </summary>
    public  class LLongName_MixedContentItemsCollection : AutosarObjectCollection<ILLongName_MixedContentItem>, ILLongName_MixedContentItemsCollection
    {
        /// <summary>
        /// Creates a <see cref="LLongName_MixedContentItemsCollection"/> collection.
        /// </summary>
        public LLongName_MixedContentItemsCollection() : base() { }
        
        /// <summary>
        /// Creates a <see cref="LLongName_MixedContentItemsCollection"/> collection.
        /// </summary>
        /// <param name="parent">This collection's parent element.</param>
        public LLongName_MixedContentItemsCollection(IAutosarObjectBase parent) : base(parent ) { }

        #region Type choice selection helper methods
        /// <summary>
        /// Returns a sub collection filtered by type <typeparamref name="TSub"/> within a collection of <see cref="ILLongName_MixedContentItem"/> objects.
        /// The filtering is done based on the specific role <c>choice</c> content type (<typeparamref name="TSub"/>).
        /// </summary>
        public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, ILLongName_MixedContentItem
        {
            // A filtered view over this collection that selects the items of type TSub.
            return new AutosarObjectChoiceSubcollection<TSub, ILLongName_MixedContentItem>(this);
        }
        #endregion
                
        #region Type specific AUTOSAR helper methods
                
        /// <summary>
        /// <para>Adds the specified <see cref="ILLongName_MixedContentItem">ILLongName_MixedContentItem</see> object to this collection.</para>
        /// <para><b>Note</b> that this triggers serialization of the object.</para>
        /// </summary>
        /// <param name="item">The object to be added to this collection.</param>
        public void Add(ILLongName_MixedContentItem item) 
        { 
            base.Add(item);
            // The parent is set after the base add, as in the other collections.
            item.ParentElement = this  as IAutosarObjectBase;
        }


        /// <summary>
        /// Creates a new ILLongName_MixedContentItem element and adds it to this collection.
        /// </summary>
        /// <remarks>
        /// Normally you would not call this generic <c>AddNew</c> method directly, 
        /// but the corresponding type specific AUTOSAR method; e.g. <c>AddNewARPackage</c>.
        /// </remarks>
        /// <typeparam name="TT">The type of the ILLongName_MixedContentItem to be created.</typeparam>
        /// <returns>The newly created object of the requested type.</returns>
        public  TT AddNew<TT>()
            where TT : class, ILLongName_MixedContentItem
        {
            // The factory is passed null for the parent; Add sets the parent straight after.
            TT newObject = V4xxMain.Factory.CreateInstanceOf<TT>(null);
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        /// This method creates an Tt and adds it to this collection.
        /// </summary>
        /// <returns>The newly created Tt element.</returns>
        public ITt AddNewTt() 
        { 
            // Each AddNew helper creates through the factory and adds through Add, so the new item
            // is always parented to this collection.
            ITt newObject = V4xxMain.Factory.CreateTt();
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        /// This method creates an EmphasisText and adds it to this collection.
        /// </summary>
        /// <returns>The newly created EmphasisText element.</returns>
        public IEmphasisText AddNewEmphasisText() 
        { 
            IEmphasisText newObject = V4xxMain.Factory.CreateEmphasisText();
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        /// This method creates an SupscriptSupObject and adds it to this collection.
        /// </summary>
        /// <returns>The newly created SupscriptSupObject element.</returns>
        public ISupscriptSupObject AddNewSupscriptSupObject() 
        { 
            ISupscriptSupObject newObject = V4xxMain.Factory.CreateSupscriptSupObject();
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        /// This method creates an SupscriptSubObject and adds it to this collection.
        /// </summary>
        /// <returns>The newly created SupscriptSubObject element.</returns>
        public ISupscriptSubObject AddNewSupscriptSubObject() 
        { 
            ISupscriptSubObject newObject = V4xxMain.Factory.CreateSupscriptSubObject();
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        /// This method creates an IndexEntry and adds it to this collection.
        /// </summary>
        /// <returns>The newly created IndexEntry element.</returns>
        public IIndexEntry AddNewIndexEntry() 
        { 
            IIndexEntry newObject = V4xxMain.Factory.CreateIndexEntry();
            this.Add(newObject);
            return newObject;
        }
        /// <summary>
        /// This method creates an StringObject and adds it to this collection.
        /// </summary>
        /// <returns>The newly created StringObject element.</returns>
        public IStringObject AddNewStringObject() 
        { 
            IStringObject newObject = V4xxMain.Factory.CreateStringObject();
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
        public  void Insert(int index, ILLongName_MixedContentItem item)
        {
            base.Insert(index, item);
            // The parent is set only after a successful insert, so an index out of range leaves
            // the item untouched.
            item.ParentElement = this  as IAutosarObjectBase;
        }
        #endregion
    }
}
