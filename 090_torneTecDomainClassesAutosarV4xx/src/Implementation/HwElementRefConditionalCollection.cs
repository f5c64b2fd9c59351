/*
 * Holds an ordered list of IHwElementRefConditional items and takes ownership of each one. Every
 * added, inserted or factory-made item gets this collection as its ParentElement, and a short-name
 * lookup asks the items in turn.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class HwElementRefConditionalCollection : AutosarObjectCollection<IHwElementRefConditional>, IHwElementRefConditionalCollection
  {
    public HwElementRefConditionalCollection()
      : base()
    {
    }

    public HwElementRefConditionalCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    /// <summary>
    /// Searches each item in list order and returns the first match; null when none matches.
    /// </summary>
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        foreach (IAutosarObject item in this)
        {
          IAutosarReferrableObject result = item[shortName];
          if (result != null) return result;
        }
        return null;
      }
    }

    /// <summary>
    /// These members are declared new, not override, so a call through a reference typed as the
    /// base collection runs the base method and leaves ParentElement unset.
    /// </summary>
    public new void Add(IHwElementRefConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public new IHwElementRefConditional AddNew()
    {
      IHwElementRefConditional item = V4xxMain.Factory.CreateHwElementRefConditional();
      Add(item);
      return item;
    }

    public new void Insert(int index, IHwElementRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
}
