using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection of job mappings that sets each added element's parent to the collection itself.
  /// </summary>
  public class SecOcJobMappingCollection : AutosarObjectCollection<ISecOcJobMapping>, ISecOcJobMappingCollection
  {
    /// <summary>
    /// Standard constuctor.
    /// </summary>
    public SecOcJobMappingCollection() : base() { }

    /// <summary>
    /// parent constuctor.
    /// </summary>
    public SecOcJobMappingCollection(IAutosarObjectBase parent) : base(parent) { }

    #region IReferrableObjectCollection<ISecOcJobMapping> Members

    /// <summary>
    /// Gets the object with the specified short name.
    /// </summary>
    public ISecOcJobMapping this[string shortName]
    {
      get
      {
        // Linear search returning the first mapping with a matching short name, or null when none
        // matches.
        foreach (ISecOcJobMapping item in this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      // Replaces the first mapping with that short name, removes it when the value is null, and
      // appends the value when no name matches; a null value with no match does nothing.
      set
      {
        for (int i = 0; i < Count; ++i)
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              this[i] = value;
              ((AutosarObjectBase)value).ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }
        if (value != null)
        {
          Add(value);
          ((AutosarObjectBase)value).ParentElement = this;
        }
      }
    }
    #endregion

    #region IAutosarObjectCollection<ISecOcJobMapping> Members

    /// <summary>
    /// Appends an element to the end of the internal list and sets the <see cref="IAutosarObjectBase.ParentElement"/> property.
    /// </summary>
    /// <param name="value">The element to add to the list.</param>
    public void Add(ISecOcJobMapping value)
    {
      base.Add(value);
      ((AutosarObjectBase)value).ParentElement = this;
    }

    /// <summary>
    /// Creates a new element with the optionally specified short name and appends it to the end of the internal list.
    /// </summary>
    /// <param name="shortName">The short name of the new element. </param>
    public ISecOcJobMapping AddNew(string shortName = null)
    {
      // The element is appended and parented before the short name is set, so it is already in the
      // collection when the name is assigned.
      ISecOcJobMapping newObj = V4xxMain.Factory.CreateSecOcJobMapping();
      Add(newObj);
      // A null short name leaves the factory default in place; an empty string is assigned as
      // given.
      if (!(shortName == null))
      {
        newObj.ShortName = shortName;
      }

      return newObj;
    }

    /// <summary>
    /// Inserts an element into the list at the specified index and sets the <see cref="IAutosarObjectBase.ParentElement"/> property.
    /// </summary>
    /// <param name="index">The zero-based index at which value should be inserted.</param>
    /// <param name="value">The element to insert.</param>
    public void Insert(int index, ISecOcJobMapping value)
    {
      base.Insert(index, value);
      ((AutosarObjectBase)value).ParentElement = this;
    }
    #endregion

    #region ISortableCollection Members

    /// <summary>
    /// Sorts the elements in the whole collection using the short names as key.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Sorts by short name through the base collection.
      Sort();
    }

    #endregion
  }
}
