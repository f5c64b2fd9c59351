using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class ISignalIPduObjectRefCollection implementation
  [System.CodeDom.Compiler.GeneratedCodeAttribute("edmGenHelper", "3.0.0.0")]
  public class ISignalIPduObjectRefCollection : AutosarObjectCollection<IISignalIPduObjectRef>, IISignalIPduObjectRefCollection
  {
    #region Constructor

    /// <summary>Initializes a new <c>ISignalIPduObjectRefCollection</c> instance.</summary>
    public ISignalIPduObjectRefCollection():
      base()
    {
    }

    /// <summary>Initializes a new <c>ISignalIPduObjectRefCollection</c> instance using the
    /// specified parent.</summary>
    /// <param name="parent">The parent element.</param>
    public ISignalIPduObjectRefCollection(IAutosarObjectBase parent):
      base(parent)
    {
    }

    #endregion

    #region Implementation of IList

    /// <summary>Adds the specified object to this collection.</summary>
    /// <param name="item">The object to be added.</param>
    public new void Add(IISignalIPduObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>Adds a new ISignalIPduObjectRef instance to this collection.</summary>
    /// <returns>New ISignalIPduObjectRef instance.</returns>
    public IISignalIPduObjectRef AddNew()
    {
      IISignalIPduObjectRef result = new ISignalIPduObjectRef();
      this.Add(result);
      return result;
    }

    /// <summary>Inserts the specified object into this collection.</summary>
    /// <param name="index">The index at which to be insert.</param>
    /// <param name="item">The object to be inserted.</param>
    public new void Insert(int index, IISignalIPduObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
  }
  #endregion
}
