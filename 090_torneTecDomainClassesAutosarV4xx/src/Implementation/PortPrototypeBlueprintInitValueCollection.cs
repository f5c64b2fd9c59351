/*
 * Keeps an ordered list of port prototype blueprint init values and makes itself the parent of
 * each item added through its own Add, AddNew and Insert. Short-name lookup searches the items in
 * list order and delegates to each item's indexer.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class PortPrototypeBlueprintInitValueCollection : AutosarObjectCollection<IPortPrototypeBlueprintInitValue>, IPortPrototypeBlueprintInitValueCollection
  {
    #region IReferrableCollection
    /// <summary>
    /// Returns the first match in list order, or null when no item has one.
    /// </summary>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        foreach (IAutosarObject autosarObject in this)
        {
          IAutosarReferrableObject referrable = autosarObject[shortName];
          if (referrable != null)
          {
            return referrable;
          }
        }
        return null;
      }
    }
    #endregion

    #region IPortPrototypeBlueprintInitValueCollection

    public PortPrototypeBlueprintInitValueCollection()
    {
    }

    public PortPrototypeBlueprintInitValueCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// These methods use new to hide the base ones, so calls made through a reference typed as the
    /// base collection skip the parent assignment.
    /// </summary>
    public new void Add(IPortPrototypeBlueprintInitValue item)
    {
      base.Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    public IPortPrototypeBlueprintInitValue AddNew()
    {
      IPortPrototypeBlueprintInitValue obj = V4xxMain.Factory.CreatePortPrototypeBlueprintInitValue();
      Add(obj);
      return obj;
    }
    public new void Insert(int index, IPortPrototypeBlueprintInitValue item)
    {
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }
    #endregion
  }
}
