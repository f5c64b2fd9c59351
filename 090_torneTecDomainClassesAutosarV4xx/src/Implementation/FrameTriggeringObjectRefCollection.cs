using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Specialized collection class containing multiple instances of type IFrameTriggeringObjectRef.
  /// </summary>
  public class FrameTriggeringObjectRefCollection: Foundation.Implementation.AutosarObjectCollection<IFrameTriggeringObjectRef>, IFrameTriggeringObjectRefCollection
  {
    /// <summary>
    /// Default constructor
    /// </summary>
    public FrameTriggeringObjectRefCollection()
    {
    }
    /// <summary>
    /// Parameterized constructor
    /// </summary>
    public FrameTriggeringObjectRefCollection(IAutosarObjectBase parent): base(parent)
    {
    }

    #region IList Members

    /// <summary>
    /// Add a new instance of IFrameTriggeringObjectRef to this collection.
    /// </summary>
    public void Add(IFrameTriggeringObjectRef item)
    {
      // The parent is set only after the base list accepts the item, so an item the base rejects
      // is left unchanged; a null item throws on the assignment.
      base.Add(item);
      item.ParentElement = this;
    }
    /// <summary>
    /// Creates and adds a new instance of IFrameTriggeringObjectRef.
    /// </summary>
    public IFrameTriggeringObjectRef AddNew()
    {
      var result = new FrameTriggeringObjectRef();
      // Goes through Add so that the new reference gets this collection as its parent.
      Add(result);
      return result;
    }
    /// <summary>
    /// Insert a new instance of IFrameTriggeringObjectRef into this collection through specifying the list position at which it shall be added.
    /// </summary>
    public void Insert(int index, IFrameTriggeringObjectRef item)
    {
      // Like Add, this sets the parent only after a successful insert; an index out of range
      // throws before the item is touched.
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// This explicit implementation forwards to the Sort of the base collection.
    /// </summary>
    void Foundation.ISortableCollection.Sort()
    {
      this.Sort();
    }

    #endregion
  }
}
