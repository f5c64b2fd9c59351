namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implementation of the interface <c>IIndexEntry_MixedContentItemsCollection</c>.
  /// </summary>
  public class IndexEntry_MixedContentItemsCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IIndexEntry_MixedContentItem>, IIndexEntry_MixedContentItemsCollection
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public IndexEntry_MixedContentItemsCollection()
    {
    }
    
    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent object.</param>
    public IndexEntry_MixedContentItemsCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
      : base(parent)
    {
    }
    
    /// <summary>
    /// Retrive the appropriate sub set of all elements in this collection.
    /// </summary>
    /// <typeparam name="TSub">Type of the sub collection.</typeparam>
    /// <returns>Return the sub set collection.</returns>
    public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IIndexEntry_MixedContentItem
    {
      // The subcollection is built over this collection itself, so it reflects later adds and
      // removes rather than a copy taken now.
      return new torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectChoiceSubcollection<TSub, IIndexEntry_MixedContentItem>(this);
    }

    /// <summary>
    /// Adds item at the end of this collection.
    /// </summary>
    /// <param name="item">Item beeing added.</param>
    public void Add(IIndexEntry_MixedContentItem item)
    {
      base.Add(item);
      // The parent is set after the base add, so an item is only re-parented once it is actually
      // in the list.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new element of type TT at the end of this collection.
    /// </summary>
		/// <typeparam name="TT">Type of element.</typeparam>
    /// <returns>new element.</returns>
    public TT AddNew<TT>()	where TT : class, IIndexEntry_MixedContentItem	
    {
      // The factory receives a null parent; Add below assigns this collection as the parent.
      TT newElement= V4xxMain.Factory.CreateInstanceOf<TT>(null);
      this.Add(newElement);
      return newElement;
    }
    
    
    /// <summary>
    /// Adds a new element of type ISupscriptSupObject to this collection.
    /// </summary>
    /// <returns>new element.</returns>
    public ISupscriptSupObject AddNewSupscriptSupObject()
    {
      ISupscriptSupObject newElement= V4xxMain.Factory.CreateSupscriptSupObject();
      this.Add(newElement);
      return newElement;
    }    
    
    /// <summary>
    /// Adds a new element of type ISupscriptSubObject to this collection.
    /// </summary>
    /// <returns>new element.</returns>
    public ISupscriptSubObject AddNewSupscriptSubObject()
    {
      ISupscriptSubObject newElement= V4xxMain.Factory.CreateSupscriptSubObject();
      this.Add(newElement);
      return newElement;
    }    
    
    /// <summary>
    /// Adds a new element of type IStringObject to this collection.
    /// </summary>
    /// <returns>new element.</returns>
    public IStringObject AddNewStringObject()
    {
      IStringObject newElement= V4xxMain.Factory.CreateStringObject();
      this.Add(newElement);
      return newElement;
    }    
    
    /// <summary>
    /// Inserts an element into the collection at the specified index. Precondition: 0 &lt;= index &lt;= Count!
    /// </summary>
    /// <param name="index">The index at which item should be inserted into the collection.</param>
    /// <param name="item">The item that should be inserted into the collection.</param>
    public void Insert(int index, IIndexEntry_MixedContentItem item)
    {
      // Index must be between 0 and Count inclusive; the parent is assigned only after the base
      // insert has succeeded.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
