namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Diagnostics;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>Represents a collection of <see cref="IInnerPortGroupInCompositionInstanceRef"/> objects.</summary>
  [DebuggerStepThrough()]
  public class InnerPortGroupInCompositionInstanceRefCollection : AutosarObjectCollection<IInnerPortGroupInCompositionInstanceRef>, IInnerPortGroupInCompositionInstanceRefCollection
  {
    #region Constructors

    /// <summary>Constructor</summary>
    public InnerPortGroupInCompositionInstanceRefCollection()
      : base()
    {
    }

    /// <summary>Constructor</summary>
    public InnerPortGroupInCompositionInstanceRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region IInnerPortGroupInCompositionInstanceRefCollection

    /// <summary>Adds an item to the collection.</summary>
    public void Add(IInnerPortGroupInCompositionInstanceRef item)
    {
      // The parent is set to this collection rather than to the object that owns the collection.
      // Insert does the same.
      base.Add(item);
      ((AutosarObjectBase)item).ParentElement = this;
    }


    /// <summary>Creates a new item and adds it to the collection.</summary>
    public IInnerPortGroupInCompositionInstanceRef AddNew()
    {
      // New items come from the shared factory and go through Add, so they get the same parent
      // assignment as items added directly.
      IInnerPortGroupInCompositionInstanceRef item = V4xxMain.Factory.CreateInnerPortGroupInCompositionInstanceRef();
      this.Add(item);
      return item;
    }


    /// <summary>Inserts a new item at the specified position.</summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    public void Insert(int index, IInnerPortGroupInCompositionInstanceRef item)
    {
      // Same parent rule as Add, so items placed at any position end up with the same parent.
      base.Insert(index, item);
      ((AutosarObjectBase)item).ParentElement = this;
    }
    #endregion
  }
}
