namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using System.Collections.Generic;

  /// <summary>
  /// The collection object for IDoIpTpConnection.
  /// </summary>
  public class DoIpTpConnectionCollection : AutosarObjectCollection<IDoIpTpConnection>, IDoIpTpConnectionCollection
  {
    /// <summary>
    /// Initializes a new instance of the <c>DoIpTpConnectionCollection</c> class.
    /// </summary>
    public DoIpTpConnectionCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <c>DoIpTpConnectionCollection</c> class with its parent.
    /// </summary>
    /// <param name="parent">
    /// Parent of this object.
    /// </param>
    public DoIpTpConnectionCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region IAutosarObjectCollection<IDoIpTpConnection> members

    #region IList<IDoIpTpConnection> members

    /// <inheritsdoc/>
    public new void Add(IDoIpTpConnection item)
    {
      // The parent is assigned after the base add, so a null item reaches the base first and then
      // fails on the parent assignment.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <inheritdoc/>
    public new void Insert(int index, IDoIpTpConnection item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <inheritdoc/>
    public IDoIpTpConnection AddNew()
    {
      IDoIpTpConnection newItem = V4xxMain.Factory.CreateDoIpTpConnection();
      this.Add(newItem);
      return newItem;
    }
    #endregion

    #region IAutosarObjectResolver members

    /// <inheritdoc/>
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Returns the first match in list order. If several items hold an Ident with the same
        // short name, only the earliest one is found.
        foreach (IAutosarObject dmItem in this)
        {
          IAutosarReferrableObject foundItem = dmItem[shortName];
          if (foundItem != null)
          {
            return foundItem;
          }
        }

        return null;
      }
    }
    #endregion
    #endregion
  }
}
