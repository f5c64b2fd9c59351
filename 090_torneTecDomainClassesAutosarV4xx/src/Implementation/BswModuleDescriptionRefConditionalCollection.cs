/*
 * A list of conditional module description references that makes itself the parent of every item
 * added through Add, AddNew or Insert. It resolves a short name by asking each item in list order.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class BswModuleDescriptionRefConditionalCollection : AutosarObjectCollection<IBswModuleDescriptionRefConditional>, IBswModuleDescriptionRefConditionalCollection
  {
    public BswModuleDescriptionRefConditionalCollection()
      : base()
    {
    }

    public BswModuleDescriptionRefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #region IAutosarObjectCollection implementation

    /// <summary>
    /// Returns the first non-null match in list order. An empty list, or no match, gives null.
    /// </summary>
    public IAutosarReferrableObject this[String shortName]
    {
      get
      {
        foreach (IBswModuleDescriptionRefConditional currAutosarObject in this)
        {
          IAutosarReferrableObject obj = currAutosarObject[shortName];
          if (obj != null)
          {
            return obj;
          }
        }
        return null;
      }
    }

    #endregion


    #region IBswModuleDescriptionRefConditional Members

    /// <summary>
    /// Because 'new' hides the base Add, the parent is set here only for calls made through this
    /// type.
    /// </summary>
    public new void Add(IBswModuleDescriptionRefConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public IBswModuleDescriptionRefConditional AddNew()
    {
      IBswModuleDescriptionRefConditional newItem = V4xxMain.Factory.CreateBswModuleDescriptionRefConditional();
      Add(newItem);
      return newItem;
    }

    #endregion

    public new void Insert(int index, IBswModuleDescriptionRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
