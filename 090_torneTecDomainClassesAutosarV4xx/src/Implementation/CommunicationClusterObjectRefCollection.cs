using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation{
  /// <summary>
  /// A strongly typed collection of CommunicationClusterObjectRef instances.
  /// </summary>
  [Serializable()]
  public class CommunicationClusterObjectRefCollection : AutosarObjectCollection<ICommunicationClusterObjectRef>, ICommunicationClusterObjectRefCollection
  {
    public CommunicationClusterObjectRefCollection() : base()
    {
    }

    public CommunicationClusterObjectRefCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    
    /// <summary>
    /// Adds an object to the collection.
    /// </summary>
    /// <param name="item">The object to add.</param>
    public void Add(ICommunicationClusterObjectRef item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Creates a new object of type ICommunicationClusterObjectRef and adds it to the collection.
    /// </summary>
    public ICommunicationClusterObjectRef AddNew()
    {
      // Built directly with its constructor rather than through the factory, unlike the other
      // collections' AddNew.
      ICommunicationClusterObjectRef newObject = new CommunicationClusterObjectRef();
      Add(newObject);
      return newObject;
    }
    
    /// <summary>
    /// Inserts an element into the System.Collections.Generic.List<ICommunicationClusterObjectRef> at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert. The value could not be null.</param>
    public new void Insert(int index, ICommunicationClusterObjectRef item)
    {
      base.Insert(index, item);
      // As in Add, the parent link is set after the base insert, and only when called through this
      // class's type.
      item.ParentElement = this;
    }
    
    /// <summary>
    /// Sorts the elements in the entire System.Collections.Generic.List<ICommunicationClusterObjectRef> using the System.Collections.Generic.Comparer<T>.Default for the element type
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
