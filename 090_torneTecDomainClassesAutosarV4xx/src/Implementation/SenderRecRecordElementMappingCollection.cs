using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Strongly typed implementation of <see cref="ISenderRecRecordElementMappingCollection"/>.
  /// </summary>
  public class SenderRecRecordElementMappingCollection : AutosarObjectCollection<ISenderRecRecordElementMapping>, ISenderRecRecordElementMappingCollection
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="SenderRecRecordElementMappingCollection"/> class.
    /// </summary>
    public SenderRecRecordElementMappingCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="SenderRecRecordElementMappingCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public SenderRecRecordElementMappingCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Adds the specified item to the collection.
    /// </summary>
    /// <param name="item">The item.</param>
    public void Add(ISenderRecRecordElementMapping item)
    {
      base.Add(item);
      // Parent is set after base.Add, so the item points back to this collection only once it is
      // actually stored; a throw from base.Add leaves its parent unchanged.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new element of the element type of the collection and adds it to it.
    /// </summary>
    public ISenderRecRecordElementMapping AddNew()
    {
      // The element comes from the factory rather than a constructor, so AddNew yields whatever
      // concrete type the factory supplies.
      var element = V4xxMain.Factory.CreateSenderRecRecordElementMapping();
      this.Add(element);
      return element;
    }

    /// <summary>
    /// Inserts an item into the collection at the specified index.
    /// </summary>
    /// <param name="index">The index.</param>
    /// <param name="item">The item.</param>
    public void Insert(int index, ISenderRecRecordElementMapping item)
    {
      base.Insert(index, item);
      // Like Add, reparenting follows the insert, keeping the parent link consistent with
      // membership.
      item.ParentElement = this;
    }
  }
}
