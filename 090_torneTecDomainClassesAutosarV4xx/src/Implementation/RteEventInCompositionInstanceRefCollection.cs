namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  /// <summary>A class that implements the IRteEventInCompositionInstanceRefCollection interface</summary>
  public class RteEventInCompositionInstanceRefCollection : AutosarObjectCollection<IRteEventInCompositionInstanceRef>, IRteEventInCompositionInstanceRefCollection
  {
    /// <summary>
    /// creates a new instance of RteEventInCompositionInstanceRefCollection type
    /// </summary>
    public RteEventInCompositionInstanceRefCollection() { }

    /// <summary>
    /// creates a new instance of RteEventInCompositionInstanceRefCollection type
    /// </summary>
    public RteEventInCompositionInstanceRefCollection(IAutosarObjectBase parent) : base(parent) { }

    /// <summary>
    /// Adds item to this collection.
    /// </summary>
    public void Add(IRteEventInCompositionInstanceRef item)
    {
      // The item must not be null, since its parent is set right after it is added.
      base.Add(item);
      // update parent
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new item and adds it to this collection.
    /// </summary>
    public IRteEventInCompositionInstanceRef AddNew()
    {
      // New items come from the shared factory and are parented through Add.
      IRteEventInCompositionInstanceRef item = V4xxMain.Factory.CreateRteEventInCompositionInstanceRef();
      Add(item);
      return item;
    }

    /// <summary>
    /// Inserts an item at the given index.
    /// </summary>
    public void Insert(int index, IRteEventInCompositionInstanceRef item)
    {
      base.Insert(index, item);
      // update parent
      item.ParentElement = this;
    }
  }
}
