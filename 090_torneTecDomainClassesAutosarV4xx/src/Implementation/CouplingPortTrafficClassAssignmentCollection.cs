using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A typed collection of CouplingPortTrafficClassAssignment.
  /// </summary>
  public class CouplingPortTrafficClassAssignmentCollection : AutosarObjectCollection<ICouplingPortTrafficClassAssignment>, ICouplingPortTrafficClassAssignmentCollection
  {
    #region Constructors

    /// <summary>
    /// Initializes a new instance of a CouplingPortTrafficClassAssignmentCollection.
    /// </summary>
    public CouplingPortTrafficClassAssignmentCollection()
    { }
    
    /// <summary>
    /// Initializes a new instance of a CouplingPortTrafficClassAssignmentCollection.
    /// </summary>
    /// <param name="parent">Reference to the parent of this collection.</param>
    public CouplingPortTrafficClassAssignmentCollection(IAutosarObjectBase parent)
    : base(parent)
    { }
    #endregion Constructors

    #region Properties
    /// <summary>
    /// Adds or modifies (when the value is null, it is deleted) a CouplingPortTrafficClassAssignment in the collection with the given shortName.
    /// </summary>
    /// <param name="shortName">ShortName of the ordered object within the collection.</param>
    public ICouplingPortTrafficClassAssignment this[string shortName]
    {
      // Linear search by ShortName; the first match wins if names are duplicated.
      get
      {
        foreach (var obj in this)
        {
          if (obj.ShortName == shortName) return obj;
        }
        return null;
      }
      // An existing entry is replaced in place, or removed when value is null. A new name with a
      // non-null value is appended, and a new name with null does nothing.
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              // The parent is assigned again after the replacement so that the new item points to
              // this collection.
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          Add(value);
          // Add already sets the parent; this assignment repeats it.
          value.ParentElement = this;
        }
      }
    }
  
    #endregion Properties

    #region Methods
    /// <summary>
    /// Realizes ICouplingPortTrafficClassAssignmentCollection.Add.
    /// </summary>
    public new void Add(ICouplingPortTrafficClassAssignment item)
    {
      base.Add(item);
      // Each item is reparented to this collection as it is added; a null item fails here after
      // base.Add has run.
      item.ParentElement = this;
    }
    /// <summary>
    /// Realizes ICouplingPortTrafficClassAssignmentCollection.AddNew.
    /// </summary>
    public ICouplingPortTrafficClassAssignment AddNew(string shortName=null)
    {
      // The item is added before its ShortName is set, so it is already parented when the name is
      // assigned.
      var item = V4xxMain.Factory.CreateCouplingPortTrafficClassAssignment();
      Add(item);
      if (shortName != null)
      {
        item.ShortName = shortName;
      }
      return item;
    }
    /// <summary>
    /// Realizes ICouplingPortTrafficClassAssignmentCollection.Insert.
    /// </summary>
    public new void Insert(int index, ICouplingPortTrafficClassAssignment item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Realizes ISortableCollection.Sort.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
    #endregion Methods
  }
}
