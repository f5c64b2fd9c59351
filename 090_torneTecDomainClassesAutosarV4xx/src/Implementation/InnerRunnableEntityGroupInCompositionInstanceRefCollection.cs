namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Diagnostics;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>Represents a collection of <see cref="IInnerRunnableEntityGroupInCompositionInstanceRef"/> objects.</summary>
  [DebuggerStepThrough()]
  public class InnerRunnableEntityGroupInCompositionInstanceRefCollection : AutosarObjectCollection<IInnerRunnableEntityGroupInCompositionInstanceRef>, IInnerRunnableEntityGroupInCompositionInstanceRefCollection
  {
    #region Constructors

    /// <summary>Constructor</summary>
    public InnerRunnableEntityGroupInCompositionInstanceRefCollection()
      : base()
    {
    }

    /// <summary>Constructor</summary>
    public InnerRunnableEntityGroupInCompositionInstanceRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region IReferrableCollection

    /// <summary>Gets AUTOSAR object with the given path.</summary>
    /// <param name="shortName">The AUTOSAR object's short name.</param>
    public IAutosarReferrableObject this[string shortName]
    {
      get
      {
        // Returns the first child with a match, in collection order. Children without a variation
        // point never match, so duplicate short names resolve to the earliest child.
        foreach (IInnerRunnableEntityGroupInCompositionInstanceRef child_ in this)
        {
          IAutosarReferrableObject result = ((IAutosarObject)child_)[shortName];
          if (result != null)
            return result;
        }
        return null;
      }
    }
    #endregion

    #region IInnerRunnableEntityGroupInCompositionInstanceRefCollection

    /// <summary>Adds an item to the collection.</summary>
    public void Add(IInnerRunnableEntityGroupInCompositionInstanceRef item)
    {
      // The parent is set to the collection itself, as it is in Insert.
      base.Add(item);
      ((AutosarObjectBase)item).ParentElement = this;
    }


    /// <summary>Creates a new item and adds it to the collection.</summary>
    public IInnerRunnableEntityGroupInCompositionInstanceRef AddNew()
    {
      // Goes through Add so the new item gets the same parent as items added directly.
      IInnerRunnableEntityGroupInCompositionInstanceRef item = V4xxMain.Factory.CreateInnerRunnableEntityGroupInCompositionInstanceRef();
      this.Add(item);
      return item;
    }


    /// <summary>Inserts a new item at the specified position.</summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    public void Insert(int index, IInnerRunnableEntityGroupInCompositionInstanceRef item)
    {
      // Same parent rule as Add.
      base.Insert(index, item);
      ((AutosarObjectBase)item).ParentElement = this;
    }
    #endregion
  }
}
