/*
 * Ordered list of CouplingPortRefConditional entries that sets each added or inserted entry's
 * ParentElement to the collection and resolves a short name across all entries.
 */
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CouplingPortRefConditionalCollection : AutosarObjectCollection<ICouplingPortRefConditional>, ICouplingPortRefConditionalCollection
  {
    #region Constructors

    public CouplingPortRefConditionalCollection():base(){}

    public CouplingPortRefConditionalCollection(IAutosarObjectBase parent) : base(parent){}

    #endregion

    #region IIndexer Members

    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Entries are searched in list order and the first non-null match wins, so an empty list
        // yields null.
        foreach(ICouplingPortRefConditional item in this)
        {
          IAutosarReferrableObject referrableObject = item[shortName];
          if(referrableObject != null) return referrableObject;
        }
        return null;
      }
    }

    #endregion

    #region IList Members

    public new void Add(ICouplingPortRefConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    public ICouplingPortRefConditional AddNew()
    {
      // The factory creates the entry and Add parents it before it is returned.
      ICouplingPortRefConditional newItem = V4xxMain.Factory.CreateCouplingPortRefConditional();
      this.Add(newItem);
      return newItem;
    }

    public new void Insert(int index, ICouplingPortRefConditional item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
}
