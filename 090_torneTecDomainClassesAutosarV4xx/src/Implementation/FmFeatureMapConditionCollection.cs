using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A list of feature map conditions that sets each member's ParentElement to the collection when
  /// it is added, inserted or assigned by short name. AddNew builds new members through the
  /// factory, and the collection can be sorted in place.
  /// </summary>
  public class FmFeatureMapConditionCollection : AutosarObjectCollection<IFmFeatureMapCondition>,
    IFmFeatureMapConditionCollection
  {
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="FmFeatureMapConditionCollection"/> class.
    /// </summary>
    public FmFeatureMapConditionCollection() : base() { }

    /// <summary>
    /// Initializes a new instance of the <see cref="FmFeatureMapConditionCollection"/> class.
    /// </summary>
    /// <param name="parent">The parent.</param>
    public FmFeatureMapConditionCollection(IAutosarObjectBase parent) : base(parent) { }

    #endregion

    #region IFmFeatureMapConditionCollection members

    /// <summary>
    /// Gets or sets the I fm feature map condition.
    /// </summary>
    public IFmFeatureMapCondition this[string shortName]
    {
      // Scans in list order and returns the first item whose ShortName equals the key exactly
      // (ordinal, case-sensitive); returns null when nothing matches.
      get
      {
        foreach (IFmFeatureMapCondition item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }

      // Only the first matching item is replaced, or removed when the value is null. A missing
      // name gets a non-null value appended, while null is ignored. The new item's ShortName may
      // differ from the key.
      set
      {
        for (int i = 0; i < Count; i++)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }

        // element not f ound
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    public void Add(IFmFeatureMapCondition item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// The new item joins the list before its name is set, and it stays unnamed when no name is
    /// given.
    /// </summary>
    public IFmFeatureMapCondition AddNew(string shortName = null)
    {
      IFmFeatureMapCondition item = V4xxMain.Factory.CreateFmFeatureMapCondition();
      Add(item);
      if (shortName != null)
      {
        item.ShortName = shortName;
      }
      return item;
    }

    public void Insert(int index, IFmFeatureMapCondition item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Delegates to List.Sort with the element type's default comparer; the cast relies on the base
    /// collection being a List.
    /// </summary>
    void ISortableCollection.Sort() => ((List<IFmFeatureMapCondition>)this).Sort();

    #endregion
  }
 
}
