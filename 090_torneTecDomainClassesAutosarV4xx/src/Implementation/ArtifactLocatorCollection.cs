namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  /// This collection holds the references to the ArtifactLocator.   This collection shall not have any roles.
  /// </summary>
  public class ArtifactLocatorCollection: AutosarObjectCollection<IArtifactLocator>, IArtifactLocatorCollection
  {
    #region construction
    /// <summary>
    /// Creates a new collection of type ArtifactLocatorCollection.
    /// </summary>
    public ArtifactLocatorCollection() : base()
    {
    }

    /// <summary>
    /// Creates a new collection of type ArtifactLocatorCollection.
    /// </summary>
    /// <param name="parent">The parent IAutosarObjectBase when the object is created as a child.</param>
    public ArtifactLocatorCollection(IAutosarObjectBase parent) : base(parent)
    {
    }
    #endregion construction

    #region Object model

    /// <summary>
    /// Searches an IArtifactLocator by its unique short name and returns it.
    /// </summary>
    /// <param name="shortName">The unique short name of the IArtifactLocator to return.</param>
    /// <returns>The found element or null if no element with the given unique short name exists.</returns>
    public IArtifactLocator this[string shortName]
    {
      // Scans in list order and returns the first element whose ShortName equals the key, so with
      // duplicate short names only the earliest one is found. Returns null when nothing matches,
      // including on an empty collection.
      get
      {
        System.Collections.Generic.IEnumerator<IArtifactLocator> e = base.GetEnumerator();
        while (e.MoveNext())
        {
          IArtifactLocator artifactLocator = e.Current;
          if (artifactLocator.ShortName == shortName)
          {
            return artifactLocator;
          }
        }

        return null;
      }
      set
      {
        // Only the first element with a matching short name is replaced or removed; later
        // duplicates are left as they are.
        for (int i = 0; i < base.Count; i++)
        {
          if (base[i].ShortName == shortName)
          {
            // Assigning null under an existing short name removes that element; assigning null
            // under an unknown short name does nothing.
            if (value != null)
            {
              base[i] = value;
              value.ParentElement = this;
            }
            else
            {
              base.RemoveAt(i);
            }

            return;
          }
        }

        // An unknown short name appends the value at the end, but the value's own ShortName is not
        // set to the key here.
        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds a new object to the collection. Sets the ParentElement of the added object automatically to this collection.
    /// </summary>
    /// <param name="item">The object to be added.</param>
    public void Add(IArtifactLocator item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Create a new IArtifactLocator and add it to this IArtifactLocatorCollection.
    /// </summary>
    /// <param name="shortName">If not null, it is used as unique short name for the new object.</param>
    /// <returns>The new IArtifactLocator.</returns>
    public new IArtifactLocator AddNew(System.String shortName = null)
    {
      // The element is added before its short name is set, so it already has this collection as
      // its parent when ShortName is assigned.
      IArtifactLocator newElem = V4xxMain.Factory.CreateArtifactLocator();
      this.Add(newElem);
      if (shortName != null)
      {
        newElem.ShortName = shortName;
      }

      return newElem;
    }

    /// <summary>
    /// Inserts an object into the collection at the specified index value. Sets the ParentElement of the inserted object automatically to this collection.
    /// </summary>
    /// <param name="index">The index of the element before or at which to insert the item.</param>
    /// <param name="item">The element to be inserted.</param>
    public void Insert(int index, IArtifactLocator item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion Object model

    /// <summary>
    /// The explicit interface member forwards to this collection's own Sort, so sorting through
    /// ISortableCollection and through the class gives the same order.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }
  }
}
