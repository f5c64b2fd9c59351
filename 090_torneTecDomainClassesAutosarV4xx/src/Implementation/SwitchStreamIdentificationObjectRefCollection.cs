using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
  
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Represents a collection of <see cref="ISwitchStreamIdentificationObjectRef"/> objects.
  /// </summary>
  [Serializable()]
  [DebuggerDisplay("[Count={Count}]")]
  public class SwitchStreamIdentificationObjectRefCollection : AutosarObjectCollection<ISwitchStreamIdentificationObjectRef>, ISwitchStreamIdentificationObjectRefCollection
  {
    #region Constructor(s) and Destructor

    /// <summary>
    /// Initializes a new instance of the <see cref="SwitchStreamIdentificationObjectRefCollection"/> class.
    /// </summary>
    public SwitchStreamIdentificationObjectRefCollection()
      : base()
    {
    } // Constructor()

    /// <summary>
    /// Initializes a new instance of the <see cref="SwitchStreamIdentificationObjectRefCollection"/> class.
    /// </summary>
    /// <param name="parent"> The initial parent object.</param>
    public SwitchStreamIdentificationObjectRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    } // Constructor(...)

    #endregion // Constructor(s) and Destructor

    #region Methods
 
    /// <summary>
    /// Adds an object to the end of the collection.
    /// </summary>
    /// <param name="item">The object to be added to the end of the collection.</param>
    /// <remarks>Sets the parent of the item to the collection. </remarks>
    public void Add(ISwitchStreamIdentificationObjectRef item)
    {      
      // The item is stored first and then reparented, so it ends up owned by this collection.
      base.Add(item);

      item.ParentElement = this; 
    } // Add(...)

    /// <summary>
    /// Adds a new object to this collection and returns it.
    /// </summary>
    /// <returns>The new object.</returns>
    public ISwitchStreamIdentificationObjectRef AddNew()
    {
      // Always creates the concrete reference type, parented through Add.
      ISwitchStreamIdentificationObjectRef newObject = new SwitchStreamIdentificationObjectRef();
      this.Add(newObject);
      return newObject;
    } // AddNew()

    /// <summary>
    /// Inserts an element into the <see cref="T:System.Collections.Generic.List`1"></see> at the specified index.
    /// </summary>
    /// <param name="index">The zero-based index at which item should be inserted.</param>
    /// <param name="item">The object to insert.</param>
    /// <exception cref="T:System.ArgumentOutOfRangeException">
    /// <paramref name="index">index</paramref> is less than 0.
    /// -or-
    /// <paramref name="index">index</paramref> is greater than <see cref="P:System.Collections.Generic.List`1.Count"></see>.
    /// </exception>
    /// <remarks>Sets the parent of the item to the collection. </remarks>
    public void Insert(int index, ISwitchStreamIdentificationObjectRef item)
    {
      base.Insert(index, item);
      // As in Add, the parent is set after insertion, so an invalid index throws before the item
      // is reparented.
      item.ParentElement = this;
    } // Insert(...)
    #endregion

    /// <summary>
    /// Sorts the elements in the entire
    /// <see cref="T:System.Collections.Generic.List`1"></see> using the
    /// <see cref="T:System.Collections.Generic.IComparer`1"></see>
    /// generic interface.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Exposed only through the interface, so the sort runs only when called via
      // ISortableCollection.
      base.Sort();
    } // Sort()
  }  // SwitchStreamIdentificationObjectRefCollection
}  // torneTec.DomainClasses.Autosar.V4xx.Implementation
