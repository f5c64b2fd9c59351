namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// The implementation of class 'IPduTimingCollection'.
  /// </summary>
  public class IPduTimingCollection : AutosarObjectCollection<IIPduTiming>, IIPduTimingCollection
  {
#region Constructors

    /// <summary>
    /// The default constructor.
    /// </summary>
    public IPduTimingCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="IPduTimingCollection"/> class with a parent element.
    /// </summary>
    /// <param name="parent">The parent element.</param>
    public IPduTimingCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

#endregion

#region Properties

    /// <summary>
    /// Gets the child element with the specified short name.
    /// </summary>
    /// <param name="shortName">The value of the 'ShortName' property of the child element.</param>
    /// <value>
    /// A reference to the element with the specified short name.
    /// Null, if no such element was found.
    /// </value>
    public IAutosarReferrableObject this[string shortName] 
    {
      get
      {
        // Only the children of each item are searched; an item's own short name is not compared,
        // and the first match in collection order is returned.
        foreach (IAutosarObject item in this)
        {
          IAutosarReferrableObject ret = item[shortName];
          if (ret != null)
          {
            return ret;
          }
        }

        return null;
      }
    }
#endregion

#region Methods

    /// <summary>
    /// Adds a new 'IPduTiming' element to the collection.
    /// </summary>
    /// <param name="item">The element to add.</param>
    new public void Add(IIPduTiming item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new 'IPduTiming' element to the collection.
    /// </summary>
    /// <returns>returns the newly created IIPduTiming object which was added to the collection</returns>
    public IIPduTiming AddNew()
    {
      // Created through the factory, unlike the port reference collection, so factory overrides
      // apply here.
      IIPduTiming item = V4xxMain.Factory.CreateIPduTiming();
      Add(item);
      return item;
    }
    
    /// <summary>
    /// Inserts a new 'IPduTiming' element to the collection.
    /// </summary>
    /// <param name="index">The zero-based index.</param>
    /// <param name="item">The element to add.</param>
    new public void Insert(int index, IIPduTiming item)
    {
      // Parent is assigned only after the base insert succeeds; an out-of-range index leaves the
      // item unchanged.
      base.Insert(index, item);
      item.ParentElement = this;
    }
#endregion
  }
}
