/*
 * Typed list of connection-property elements whose Add, AddNew and Insert point each added item's
 * ParentElement at this collection itself.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class IpIamAuthenticConnectionPropsCollection : AutosarObjectCollection<IIpIamAuthenticConnectionProps>, IIpIamAuthenticConnectionPropsCollection
  {
    #region ctors
    public IpIamAuthenticConnectionPropsCollection()
    {
    }

    public IpIamAuthenticConnectionPropsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region public members
    public void Add(IIpIamAuthenticConnectionProps item)
    {
      base.Add(item);

      // Parent is assigned after base.Add, so the item is already in the list when it gets its
      // parent.
      item.ParentElement = this;
    }

    public IIpIamAuthenticConnectionProps AddNew()
    {
      // Goes through this class's Add rather than base.Add, so the new item gets its parent too.
      IIpIamAuthenticConnectionProps item = V4xxMain.Factory.CreateIpIamAuthenticConnectionProps();
      Add(item);
      return item;
    }

    public void Insert(Int32 index, IIpIamAuthenticConnectionProps item)
    {
      base.Insert(index, item);

      // Same parent assignment as Add, made after the item is placed at index.
      item.ParentElement = this;
    }
    #endregion public members
  }	
}
