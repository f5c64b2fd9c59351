using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
  /// <summary>
  /// A strongly typed collection of CommunicationBufferLocking instances.
  /// </summary>
  [Serializable()]
  public class CommunicationBufferLockingCollection : AutosarObjectCollection<ICommunicationBufferLocking>, ICommunicationBufferLockingCollection
  {
    public CommunicationBufferLockingCollection() : base()
    {
    }

    public CommunicationBufferLockingCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    /// <summary>
    /// Adds an object to the collection.
    /// </summary>
    /// <param name="item">The object to add.</param>
    public void Add(ICommunicationBufferLocking item)
    {
      // The base add runs before the parent link is set, so a null item is handed to the base
      // first, and if the base accepts it the parent assignment then throws.
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Creates a new object of type ICommunicationBufferLocking and adds it to the collection.
    /// </summary>
    public ICommunicationBufferLocking AddNew()
    {
      // The new element is created through the shared factory rather than by its constructor, so
      // the factory decides the concrete type.
      ICommunicationBufferLocking newObject = V4xxMain.Factory.CreateCommunicationBufferLocking();
      Add(newObject);
      return newObject;
    }
    
    /// <summary>
    /// Inserts an element into the System.Collections.Generic.List<ICommunicationBufferLocking> at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert. The value could not be null.</param>
    public new void Insert(int index, ICommunicationBufferLocking item)
    {
      base.Insert(index, item);
      // Insert hides the base member with "new", so the parent link is only set when the call is
      // made through this class's type.
      item.ParentElement = this;
    }
  }
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
