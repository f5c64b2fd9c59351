/*
 * Keeps an ordered list of conditional filter chain references, makes itself the parent of each
 * item added or inserted, and searches the items by short name.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region SecurityEventFilterChainRefConditionalCollection

  /// <summary>
  /// Typed collection of SecurityEventFilterChainRefConditional elements.<br/>
  /// </summary>
  public class SecurityEventFilterChainRefConditionalCollection : AutosarObjectCollection<ISecurityEventFilterChainRefConditional>, ISecurityEventFilterChainRefConditionalCollection
  {
    #region Constructors

    public SecurityEventFilterChainRefConditionalCollection()
    {
    }

    public SecurityEventFilterChainRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion

    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        // Items are searched in list order and the first non-null match wins; each item resolves
        // names only through its own variation point.
        foreach (ISecurityEventFilterChainRefConditional item in this)
        {
          result = item[shortName];
          if (result != null)
            return result;
        }
        return null;
      }
    }

    public void Add(ISecurityEventFilterChainRefConditional item)
    {
      base.Add(item);
      // The parent is set after the base call, so the item is already in the list when its
      // ParentElement changes; Insert follows the same order.
      item.ParentElement = this;
    }

    public ISecurityEventFilterChainRefConditional AddNew()
    {
      ISecurityEventFilterChainRefConditional result = V4xxMain.Factory.CreateSecurityEventFilterChainRefConditional();
      Add(result);
      return result;
    }

    public void Insert(int index, ISecurityEventFilterChainRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
  #endregion
}
