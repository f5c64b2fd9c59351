using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection of the retired configuration-class entries.
  /// </summary>
  public class EcucImplementationConfigurationClassCollection : AutosarObjectCollection<IEcucImplementationConfigurationClass>, IEcucImplementationConfigurationClassCollection
  {
    public EcucImplementationConfigurationClassCollection()
    {
      // Nothing to do, here.
    }
    public EcucImplementationConfigurationClassCollection(IAutosarObjectBase parent)
      : base(parent)
    {
      // Nothing to do, here.
    }
    #region IAutosarObjectCollection Members

    /// <summary>
    /// Adds a value-object to the end of the collection
    /// </summary>
    /// <param name="item">instance of type IEcucImplementationConfigurationClass</param>
    public void Add(IEcucImplementationConfigurationClass item)
    {
      base.Add(item);
      // Items get the collection itself as parent. A null item throws only after it has been added
      // to the base list.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new value-object and adds it to the end of the collection.
    /// </summary>
    /// <returns>instance of IEcucImplementationConfigurationClass</returns>
    public IEcucImplementationConfigurationClass AddNew()
    {
      // The factory creates the item, and Add sets its parent to this collection.
      IEcucImplementationConfigurationClass newItem = V4xxMain.Factory.CreateEcucImplementationConfigurationClass();
      this.Add(newItem);
      return newItem;
    }

    /// <summary>
    /// Adds a value-object to the collection at the specified index
    /// </summary>
    /// <param name="index">index value</param>
    /// <param name="item">instance of type IEcucImplementationConfigurationClass</param>
    public void Insert(int index, IEcucImplementationConfigurationClass item)
    {
      base.Insert(index, item);
      // The parent link is set only after a successful insert; a bad index throws before the
      // parent changes.
      item.ParentElement = this;
    }

    #endregion
  }

}
