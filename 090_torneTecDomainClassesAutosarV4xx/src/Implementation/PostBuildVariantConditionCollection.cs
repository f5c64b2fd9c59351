namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Collections.Generic;

  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>
  /// List of element collection objects.
  /// </summary>
  public class PostBuildVariantConditionCollection : AutosarObjectCollection<IPostBuildVariantCondition>, IPostBuildVariantConditionCollection
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public PostBuildVariantConditionCollection()
      : base()
      {
      }
    
    /// <summary>
    /// Constructor with a parent.
    /// </summary>
    /// <param name="parent">the parent element</param>
    public PostBuildVariantConditionCollection(IAutosarObjectBase parent)
      : base(parent)
      {
      }
    #region IPostBuildVariantConditionCollection

    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    /// <param name="item">the new item</param>
    public void Add(IPostBuildVariantCondition item)
    {
      base.Add(item);
      // Without this the condition would keep the parent it was created with, which AddNew does
      // not supply.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new item to the collection.
    /// </summary>
    /// <returns>the new item</returns>
    public IPostBuildVariantCondition AddNew()
    {
      // The factory gives no parent; Add below sets it to this collection.
      IPostBuildVariantCondition newItem = V4xxMain.Factory.CreatePostBuildVariantCondition();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Inserts a given item into collection at a given position.
    /// </summary>
    /// <param name="index">the index</param>
    /// <param name="item">the new item</param>
    public void Insert(int index, IPostBuildVariantCondition item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion //IPostBuildVariantConditionCollection
  }
}
