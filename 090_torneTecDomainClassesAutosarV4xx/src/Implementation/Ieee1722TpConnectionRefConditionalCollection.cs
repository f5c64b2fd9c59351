using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// This element was generated/modified due to an atpVariation stereotype.
  /// </summary>
  public class Ieee1722TpConnectionRefConditionalCollection : AutosarObjectCollection<IIeee1722TpConnectionRefConditional>, IIeee1722TpConnectionRefConditionalCollection
  {
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="Ieee1722TpConnectionRefConditionalCollection"/> class.
    /// </summary>
    public Ieee1722TpConnectionRefConditionalCollection()
    { }

    /// <summary>
    /// Initializes a new instance of the <see cref="Ieee1722TpConnectionRefConditionalCollection"/> class.
    /// </summary>
    /// <param name="parent">The aggregating parent element.</param>
    public Ieee1722TpConnectionRefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    { }
    #endregion

    #region Properties

    /// <summary>
    /// Returns an element of this model object for a given XML element name. 
    /// The child element with the specified short name.
    /// </summary>
    /// <param name="shortName">Name of shortName</param>
    /// <returns>Single autosar object</returns>
    /// <exception cref="T:torneTec.DomainClasses.Autosar.Foundation.AutosarException"></exception>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Items are searched in list order and the first non-null match wins, so an earlier item
        // hides a same-named child in a later one.
        foreach (var element in this)
        {
          var returnValue = element[shortName];
          if (returnValue != null)
          {
            return returnValue;
          }
        }

        // No match, or an empty collection, returns null.
        return null;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Adds a new object to the collection and defines the parent (by <see cref="P:torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.ParentElement"/>).
    /// </summary>
    public void Add(IIeee1722TpConnectionRefConditional item)
    {
      // The parent is set after the base add, so the item is already in the list when it is
      // adopted. A null item fails on the parent assignment.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new instance of 'Ieee1722TpConnectionRefConditional'.
    /// </summary>
    public IIeee1722TpConnectionRefConditional AddNew()
    {
      // New items come from the shared factory and go through Add so they get this collection as
      // parent.
      var item = V4xxMain.Factory.CreateIeee1722TpConnectionRefConditional();
      this.Add(item);
      return item;
    }

    /// <summary>
    /// Inserts an object at the given index. The parent is defined by <see cref="P:torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.ParentElement"/>.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The IIeee1722TpConnectionRefConditional to insert.</param>
    /// <exception cref="T:System.ArgumentOutOfRangeException">The index is out of range.</exception>
    public void Insert(int index, IIeee1722TpConnectionRefConditional item)
    {
      // An invalid index throws from the base call before the item's parent is changed.
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
