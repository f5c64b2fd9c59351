using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region Class ISignalMappingCollection implementation
  [System.CodeDom.Compiler.GeneratedCodeAttribute("edmGenHelper", "3.0.0.0")]
  public class ISignalMappingCollection : AutosarObjectCollection<IISignalMapping>, IISignalMappingCollection
  {
    #region Constructor

    /// <summary>Initializes a new <c>ISignalMappingCollection</c> instance.</summary>
    public ISignalMappingCollection():
      base()
    {
    }

    /// <summary>Initializes a new <c>ISignalMappingCollection</c> instance using the specified
    /// parent.</summary>
    /// <param name="parent">The parent element.</param>
    public ISignalMappingCollection(IAutosarObjectBase parent):
      base(parent)
    {
    }

    #endregion

    #region Implementation of IReferrableCollection

    /// <summary>
    /// Gets the referrable object instance which belongs to this collection and has the specified
    /// short name.
    /// </summary>
    /// <value>Referrable object instance which has the specified short name.</value>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        IEnumerator<IISignalMapping> enumerator = this.GetEnumerator();
        while (enumerator.MoveNext())
        {
          result = ((IAutosarObject)enumerator.Current)[shortName];
          if ((result != null))
          {
            return result;
          }
        }
        return null;
      }
    }

    #endregion

    #region Implementation of IList

    /// <summary>Adds the specified object to this collection.</summary>
    /// <param name="item">The object to be added.</param>
    public new void Add(IISignalMapping item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>Adds a new ISignalMapping instance to this collection.</summary>
    /// <returns>New ISignalMapping instance.</returns>
    public IISignalMapping AddNew()
    {
      IISignalMapping result = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateISignalMapping();
      this.Add(result);
      return result;
    }

    /// <summary>Inserts the specified object into this collection.</summary>
    /// <param name="index">The index at which to be insert.</param>
    /// <param name="item">The object to be inserted.</param>
    public new void Insert(int index, IISignalMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion
    void Foundation.ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
  #endregion
}
