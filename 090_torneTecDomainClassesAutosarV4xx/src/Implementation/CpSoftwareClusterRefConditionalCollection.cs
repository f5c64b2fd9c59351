/*
 * Keeps an ordered list of conditional software-cluster references, makes itself the parent of
 * each item added, and lets the items be searched by short name.
 */
#region Using directives

using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CpSoftwareClusterRefConditionalCollection : AutosarObjectCollection<ICpSoftwareClusterRefConditional>, ICpSoftwareClusterRefConditionalCollection, IReferrableCollection
  {
    #region Constructors

    public CpSoftwareClusterRefConditionalCollection() { }

    public CpSoftwareClusterRefConditionalCollection(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region IReferrableCollection Members

    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject objToReturn;
        // Items are asked in list order and the first non-null result wins; for
        // CpSoftwareClusterRefConditional items this searches their variation points. An empty
        // list, or no match, gives null.
        foreach (IAutosarObject item in this)
        {
          objToReturn = item[shortName];
          if (objToReturn != null)
          {
            return objToReturn;
          }
        }
        return null;
      }
    }

    #endregion

    #region ICpSoftwareClusterRefConditionalCollection Members

    public void Add(ICpSoftwareClusterRefConditional item)
    {
      ((List<ICpSoftwareClusterRefConditional>)this).Add(item);
      item.ParentElement = this;
    }

    public ICpSoftwareClusterRefConditional AddNew()
    {
      // Unlike the plain reference collection, the new item comes from the factory; Add then links
      // it to this collection.
      ICpSoftwareClusterRefConditional newElem = V4xxMain.Factory.CreateCpSoftwareClusterRefConditional();
      this.Add(newElem);
      return newElem;
    }

    public void Insert(int index, ICpSoftwareClusterRefConditional item)
    {
      ((List<ICpSoftwareClusterRefConditional>)this).Insert(index, item);
      item.ParentElement = this;
    }
    #endregion
  }
}
