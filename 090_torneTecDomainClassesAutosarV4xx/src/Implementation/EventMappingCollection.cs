using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Collection class for EventMapping objects, that are ordered by index.
	/// </summary>
  public class EventMappingCollection : AutosarObjectCollection<IEventMapping>, IEventMappingCollection
  {
    #region Ctors and the destructor

    /// <summary>
    /// Creates a new EventMappingCollection object.
    /// </summary>
    public EventMappingCollection()
      : base()
    { }

    /// <summary>
    /// Creates a new EventMappingCollection object.
    /// </summary>
    /// <param name="parent"></param>
    public EventMappingCollection(IAutosarObjectBase parent)
      : base(parent)
    { }

    #endregion

    #region IAutosarReferrableCollection

    /// <summary>
    /// Implements an element access operator based on the AUTOSAR object ShortName. The operator allows to obtain
    /// an element as well as to set or replace an element, including its entire subtree.
    /// </summary>
    /// <param name="shortName">The shortName of an AUTOSAR object.</param>
    /// <returns>The AUTOSAR object in the collection.
    /// If the object is contained several times withing the collection the first hit will be returned.</returns>
    public IEventMapping this[string shortName]
    {
      get
      {
        // The comparison is a plain ordinal string match. With duplicate names, the first one in
        // index order is returned.
        foreach (IEventMapping obj in this)
          if (obj.ShortName == shortName) return obj;

        return null;
      }
      // Setting an existing name replaces that entry in place, or removes it when the value is
      // null. A new name is appended. Null for an unknown name does nothing.
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              // The replaced item's parent is not reset, so it still points at this collection.
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(i);
            }

            return;
          }
        }

        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }

      }
    }

    #endregion

    #region IList<IEventMapping> Members

    /// <summary>
    /// Adds a new EventMapping to the end of the collection. The parent element is set correspondingly.
    /// </summary>
    /// <param name="item">The new EventMapping for the collection.</param>
    public void Add(IEventMapping item)
    {
      // Items are parented to the collection itself, not to the element that owns it.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates an add a new IEventMapping object.
    /// </summary>
    /// <returns>The new IEventMapping object.</returns>
    public IEventMapping AddNew(string shortName = null)
    {
      IEventMapping obj = V4xxMain.Factory.CreateEventMapping();
      // The item is added before its name is set, so it is already in the collection when
      // ShortName changes.
      Add(obj);

      if (shortName != null)
         obj.ShortName = shortName;

      return obj;
    }
    /// <summary>
    /// Inserts a new EventMapping to the collection at index position.
    /// </summary>
    /// <param name="index">The index at which the EventMapping will be inserted.</param>
    /// <param name="item">The new EventMapping to be inserted.</param>
    public new void Insert(int index, IEventMapping item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    #endregion

    #region ISortableCollection Member

    /// <summary>
    /// Sort uses the base collection's ordering rule, and the only way to reach it is through the
    /// ISortableCollection interface.
    /// </summary>
    void ISortableCollection.Sort()
    {
      base.Sort();
    }

    #endregion

  }
}
