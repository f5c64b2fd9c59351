using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Implements relations to <code>AtpFeatureObjectRef</code> objects.
  /// </summary>
  public class AtpFeatureObjectRefCollection : AutosarObjectCollection<IAtpFeatureObjectRef>, IAtpFeatureObjectRefCollection
  {
    #region Constructors and Destructor

    /// <summary>
    /// Creates a new instance of the AtpFeatureObjectRefCollection class.
    /// </summary>
    public AtpFeatureObjectRefCollection()
    {
    }

    /// <summary>
    /// Creates a new instance of the AtpFeatureObjectRefCollection class using a specified parent object.
    /// </summary>
    /// <param name="parent">The parent of the new object. The specified parent must be of an appropriate type or
    /// null, otherwise an <c>InvalidParentException</c> is thrown.</param>
    public AtpFeatureObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    #region IAtpFeatureObjectRefCollection implementation

    /// <summary>
    /// Every added reference is reparented to this collection, not to the collection's owner.
    /// </summary>
    public void Add(IAtpFeatureObjectRef item)
    {
      base.Add(item);
      // The parent is set after the base add, so a null item fails here once it is already in the
      // list.
      item.ParentElement = this;
    }
    
    public IAtpFeatureObjectRef AddNew()
    {
      // The new reference is created with no parent and gets one only through Add.
      IAtpFeatureObjectRef item = new AtpFeatureObjectRef();
      Add(item);
      return item;
    }
    
    public void Insert(int index, IAtpFeatureObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

  }
}
