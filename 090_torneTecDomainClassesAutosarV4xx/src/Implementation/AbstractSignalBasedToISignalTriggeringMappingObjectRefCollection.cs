/*
 * Keeps an ordered list of mapping references and makes the collection the parent of each item it
 * takes in. Add, AddNew and Insert all go through the base list and then set ParentElement, so an
 * item added in any of these ways ends up owned by this collection.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  public class AbstractSignalBasedToISignalTriggeringMappingObjectRefCollection : AutosarObjectCollection<IAbstractSignalBasedToISignalTriggeringMappingObjectRef>, IAbstractSignalBasedToISignalTriggeringMappingObjectRefCollection
  {
    public AbstractSignalBasedToISignalTriggeringMappingObjectRefCollection()
    {
    }

    public AbstractSignalBasedToISignalTriggeringMappingObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    public void Add(IAbstractSignalBasedToISignalTriggeringMappingObjectRef item)
    {
      base.Add(item);
      // The parent is set only after the base list has accepted the item.
      item.ParentElement = this;
    }

    /// <summary>
    /// Create a new instance and add it to this collection.
    /// </summary>
    public IAbstractSignalBasedToISignalTriggeringMappingObjectRef AddNew()
    {
      // Created directly rather than through the factory, then passed through Add so that its
      // parent is set.
      IAbstractSignalBasedToISignalTriggeringMappingObjectRef newObject = new AbstractSignalBasedToISignalTriggeringMappingObjectRef();
      this.Add(newObject);
      return newObject;
    }

    public void Insert(int index, IAbstractSignalBasedToISignalTriggeringMappingObjectRef item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #region ISortableCollection Members

    void ISortableCollection.Sort()
    {
      // The explicit interface member forwards to the collection's own Sort.
      Sort();
    }

    #endregion ISortableCollection Members
  }
}
