namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;


  /// <summary>AUTOSAR collection class to manage <see cref="ISdgTailoring"/> elements.</summary>
  public class SdgTailoringCollection : AutosarObjectCollection<ISdgTailoring>, ISdgTailoringCollection
  {
    /// <summary>Initializes a new instance of the <see cref="SdgTailoringCollection"/> class which is not attached to a parent element.</summary>
    public SdgTailoringCollection():base()
    {
    }
    /// <summary>Initializes a new instance of the <see cref="SdgTailoringCollection"/> class which is a child of a parent element.</summary>
    /// <param name="parent">The object's parent to which the created object will be attached.</param>
    public SdgTailoringCollection(IAutosarObjectBase parent) : base(parent) 
    {
    }

    /// <summary>Gets an autosar object from the collection using the given short name.</summary>
    /// <value>The given short name.</value>
    /// <returns>The Autosar object, or null if no Autosar object with the given short name exists.</returns>
    public new ISdgTailoring this[string shortName]
    {
      get
      {
        // This is a linear search that returns the first item with the given short name. It
        // returns null if none matches, including on an empty collection.
        IEnumerator<ISdgTailoring> iEnumerator = this.GetEnumerator();
        while (iEnumerator.MoveNext())
        {
          ISdgTailoring iObject = iEnumerator.Current;
          if (iObject.ShortName == shortName)
          {
            return iObject;
          }
        }
        return null;
      }
      set
      {
        // If an item with the given name exists, it is replaced, or removed when the value is
        // null. If none exists, a non-null value is appended. A null value with no match does
        // nothing.
        for (int index = 0; index < Count; index++)
        {
          if (base[index].ShortName == shortName)
          {
            if (value != null)
            {
              // The new item takes the replaced item's position and is reparented to this
              // collection.
              base[index] = value;
              ((IAutosarObjectBase)value).ParentElement = this;
            }
            else
            {
              RemoveAt(index);
            }
            return;
          }
        }
        if (value != null)
        {
          base.Add(value);
          ((IAutosarObjectBase)value).ParentElement = this;
        }
      }
    }

    /// <summary>Adds an item to the end of the <see cref="ISdgTailoringCollection"/>.</summary>
    public new void Add(ISdgTailoring item)
    {
      // Every path that adds an item also sets its parent to this collection, so the parent link
      // always matches the collection that holds the item.
      base.Add(item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    /// <summary>Creates a new instance of type <see cref="ISdgTailoring"/> and adds it to <see cref="ISdgTailoringCollection"/>.</summary>
    /// <param name="shortName">Optional short name that will be assigned to the new object.</param>
    /// <returns>The object of type <see cref="ISdgTailoring"/> which was added.</returns>
    public ISdgTailoring AddNew(string shortName=null)
    {
      // The item is created without a parent and then added, which attaches it here. The short
      // name is set only after the item is in the collection.
      ISdgTailoring sdgtailoring = V4xxMain.Factory.CreateSdgTailoring(null);
      Add(sdgtailoring);
      if (shortName != null)
      {
        sdgtailoring.ShortName = shortName;
      }
      return sdgtailoring;
    }

    /// <summary>Inserts an item at the specified index of the <see cref="ISdgTailoringCollection"/>.</summary>
    public new void Insert(int index, ISdgTailoring item)
    {
      base.Insert(index, item);
      ((IAutosarObjectBase)item).ParentElement = this;
    }

    /// <summary>Sorts the collection ascending by short name.</summary>
    void ISortableCollection.Sort()
    {
      // This is an explicit interface implementation, so it can be reached only through
      // ISortableCollection.
      base.Sort();
    }
  }
}
