namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  /// <summary>
  /// Collection class for J1939TpPgCollection.
  /// </summary>
  public class J1939TpPgCollection : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObjectCollection<IJ1939TpPg>, IJ1939TpPgCollection
  {
    /// <summary>
    /// Initializes a new instance of the
    /// <see cref="J1939TpPgCollection" /> class.
    /// </summary>
    public J1939TpPgCollection() : 
        base()
    {
    }
    
    /// <summary>
    /// Initializes a new instance of the
    /// <see cref="J1939TpPgCollection" /> class. as a child of
    /// the given parent.
    /// </summary>
    /// <param name="parent">The parent <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase">object</see>.</param>
    public J1939TpPgCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    
    /// <summary>
    /// Adds a new item.
    /// </summary>
    /// <param name="item">The item to add.</param>
    public void Add(IJ1939TpPg item)
    {
      base.Add(item);
      // The parent is set after the base add so the item points at this collection rather than at
      // the collection's owner.
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Adds a new item and returns it.
    /// </summary>
    /// <returns>Implementation of the new added item.</returns>
    public IJ1939TpPg AddNew()
    {
      // Created through the factory so the concrete type follows the factory's choice; Add then
      // sets the parent.
      IJ1939TpPg new_object = V4xxMain.Factory.CreateJ1939TpPg();
      this.Add(new_object);
      return new_object;
    }
    
    /// <summary>
    /// Inserts an item to the collection at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The item to insert.</param>
    public void Insert(int index, IJ1939TpPg item)
    {
      base.Insert(index, item);
      // As in Add, insertion re-parents the item to this collection.
      item.ParentElement = this;
    }
  }
}
