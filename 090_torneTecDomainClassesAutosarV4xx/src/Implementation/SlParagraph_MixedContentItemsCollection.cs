namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
 
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
 
  /// <summary>
  /// Collection of <see cref="ISlParagraph_MixedContentItem"/>.
  /// </summary>
  public class SlParagraph_MixedContentItemsCollection : AutosarObjectCollection<ISlParagraph_MixedContentItem>,
    ISlParagraph_MixedContentItemsCollection
  {
    #region Constructors
 
    /// <summary>
    /// Constructor to create new instance.
    /// </summary>
    public SlParagraph_MixedContentItemsCollection()
      : base()
    {
    }
 
    /// <summary>
    /// Constructor to create new instance with parent.
    /// </summary>
    /// <param name="parent">
    /// The parent for this collection.
    /// </param>
    public SlParagraph_MixedContentItemsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
 
    #endregion
 
    #region Properties
 
    /// <summary>
    /// Gets the item with the given short name contained within this collection.
    /// </summary>
    /// <param name="shortName">
    /// The short name of the item.
    /// </param>
    /// <value>
    /// The item with the given short name.
    /// </value>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject item;
        var enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Each item is asked through its own indexer, so a nested paragraph searches its
          // children recursively, depth first in list order.
          item = ((IAutosarObject)enumerator.Current)[shortName];
          if (item != null)
          {
            return item;
          }
        }
 
        return null;
      }
    }
 
    #endregion
 
 
    #region Methods
    /// <summary>
    /// Retrieves a filtered list containing all elements of the type <typeparamref name="TSub"/>.
    /// </summary>
    /// <typeparam name="TSub">
    /// The specified type which acts as filter criteria.
    /// </typeparam>
    /// <returns>
    /// The filtered list of all elements of the given type or subtypes thereof.
    /// </returns>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, ISlParagraph_MixedContentItem
    {
      // The subcollection is a filtered view over this list, not a copy, so later changes to the
      // list show up in it.
      return new AutosarObjectChoiceSubcollection<TSub, ISlParagraph_MixedContentItem>(this);
    }
    #endregion
 
 
 
    #region Methods,IListContainer
    /// <summary>
    /// Adds the given object to the end of the list.
    /// </summary>
    /// <param name="item">
    /// The object to be added.
    /// </param>
    public void Add(ISlParagraph_MixedContentItem item)
    {
      // The item is appended first and then reparented to this collection rather than to the
      // paragraph. Parent navigation from an item therefore goes through the collection.
      base.Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
 
    /// <summary>
    /// Constucts a AUTOSAR object of the specified type and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new AUTOSAR object.
    /// </returns>
    public T AddNew<T>() where T : class, ISlParagraph_MixedContentItem
    {
      // The instance comes from the shared factory, so the concrete type is whatever the factory
      // maps T to.
      T item = (T)V4xxMain.Factory.CreateInstanceOf<T>();
      this.Add(item);
      return item;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="ISlParagraph" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="ISlParagraph" />.
    /// </returns>
    public ISlParagraph AddNewSlParagraph()
    {
      ISlParagraph ft = V4xxMain.Factory.CreateSlParagraph();
      this.Add(ft);
      return ft;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="ITraceableObjectRef" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="ITraceableObjectRef" />.
    /// </returns>
    public ITraceableObjectRef AddNewTraceableObjectRef()
    {
      // This item is built directly with its constructor rather than through the factory, unlike
      // every other AddNew method here.
      ITraceableObjectRef traceRef = new TraceableObjectRef();
      this.Add(traceRef);
      return traceRef;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="ITt" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="ITt" />.
    /// </returns>
    public ITt AddNewTt()
    {
      ITt tt = V4xxMain.Factory.CreateTt();
      this.Add(tt);
      return tt;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IBr" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IBr" />.
    /// </returns>
    public IBr AddNewBr()
    {
      IBr br = V4xxMain.Factory.CreateBr();
      this.Add(br);
      return br;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IXref" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IXref" />.
    /// </returns>
    public IXref AddNewXref()
    {
      IXref xref = V4xxMain.Factory.CreateXref();
      this.Add(xref);
      return xref;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IXrefTarget" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IXrefTarget" />.
    /// </returns>
    public IXrefTarget AddNewXrefTarget()
    {
      // These factory calls pass null, which looks like a parent argument. Without a parent, the
      // item gets its parent set by Add below.
      IXrefTarget xrefTarget = V4xxMain.Factory.CreateXrefTarget(null);
      this.Add(xrefTarget);
      return xrefTarget;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IEmphasisText" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IEmphasisText" />.
    /// </returns>
    public IEmphasisText AddNewEmphasisText()
    {
      IEmphasisText emphasisText = V4xxMain.Factory.CreateEmphasisText();
      this.Add(emphasisText);
      return emphasisText;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="ISupscriptSupObject" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="ISupscriptSupObject" />.
    /// </returns>
    public ISupscriptSupObject AddNewSupscriptSupObject()
    {
      ISupscriptSupObject supscriptSupObject = V4xxMain.Factory.CreateSupscriptSupObject();
      this.Add(supscriptSupObject);
      return supscriptSupObject;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="ISupscriptSubObject" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="ISupscriptSubObject" />.
    /// </returns>
    public ISupscriptSubObject AddNewSupscriptSubObject()
    {
      ISupscriptSubObject supscriptSubObject = V4xxMain.Factory.CreateSupscriptSubObject();
      this.Add(supscriptSubObject);
      return supscriptSubObject;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IIndexEntry" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IIndexEntry" />.
    /// </returns>
    public IIndexEntry AddNewIndexEntry()
    {
      IIndexEntry indexEntry = V4xxMain.Factory.CreateIndexEntry();
      this.Add(indexEntry);
      return indexEntry;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IStd" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IStd" />.
    /// </returns>
    public IStd AddNewStd()
    {
      IStd std = V4xxMain.Factory.CreateStd(null);
      this.Add(std);
      return std;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IXdoc" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IXdoc" />.
    /// </returns>
    public IXdoc AddNewXdoc()
    {
      IXdoc xdoc = V4xxMain.Factory.CreateXdoc(null);
      this.Add(xdoc);
      return xdoc;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IXfile" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IXfile" />.
    /// </returns>
    public IXfile AddNewXfile()
    {
      IXfile xfile = V4xxMain.Factory.CreateXfile(null);
      this.Add(xfile);
      return xfile;
    }
 
    /// <summary>
    /// Constructs an object of type <see cref="IStringObject" />
    /// and appends it to the end of the list.
    /// </summary>
    /// <returns>
    /// A reference to the new object of type <see cref="IStringObject" />.
    /// </returns>
    public IStringObject AddNewStringObject()
    {
      IStringObject stringObject = V4xxMain.Factory.CreateStringObject();
      this.Add(stringObject);
      return stringObject;
    }
    #endregion
 
    #region Methods,IOrderedCollection
    /// <summary>
    /// Insert the given object at the specified index.
    /// </summary>
    /// <param name="index">
    /// The zero-based index of the item.
    /// </param>
    /// <param name="item">
    /// The given object.
    /// </param>
    /// <exception cref="System.ArgumentOutOfRangeException">
    /// Thrown in case the given index is out of range.
    /// </exception>
    public new void Insert(int index, ISlParagraph_MixedContentItem item)
    {
      // The base class checks the index range. On success the item is reparented to this
      // collection, just as in Add.
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
    #endregion
  }
}
