/*
 * Keeps an ordered list of software-cluster references and makes itself the ParentElement of each
 * reference it receives through Add, AddNew or Insert.
 */
#region Using directives

using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class CpSoftwareClusterObjectRefCollection : AutosarObjectCollection<ICpSoftwareClusterObjectRef>, ICpSoftwareClusterObjectRefCollection, ISortableCollection
  {
    #region Constructors

    public CpSoftwareClusterObjectRefCollection() { }

    public CpSoftwareClusterObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region ICpSoftwareClusterObjectRefCollection Members

    public void Add(ICpSoftwareClusterObjectRef item)
    {
      ((List<ICpSoftwareClusterObjectRef>)this).Add(item);
      item.ParentElement = this;
    }

    public ICpSoftwareClusterObjectRef AddNew()
    {
      // Created without a parent; the Add call that follows sets this collection as its parent.
      ICpSoftwareClusterObjectRef newElem = new CpSoftwareClusterObjectRef();
      this.Add(newElem);
      return newElem;
    }

    public void Insert(int index, ICpSoftwareClusterObjectRef item)
    {
      ((List<ICpSoftwareClusterObjectRef>)this).Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Member

    /// <summary>
    /// Explicit interface member, reachable only through ISortableCollection; it sorts in place
    /// with the default comparer of the element type.
    /// </summary>
    void ISortableCollection.Sort()
    {
      ((List<ICpSoftwareClusterObjectRef>)this).Sort();
    }

    #endregion
  }
}
