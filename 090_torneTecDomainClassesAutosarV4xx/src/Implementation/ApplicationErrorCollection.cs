using System;

// Needed namespaces:
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Provides a collection for objects of type <see cref="ApplicationError"/>,
  /// which are used in AUTOSAR models.
  /// </summary>
  [Serializable]
  public class ApplicationErrorCollection : AutosarObjectCollection<IApplicationError>, IApplicationErrorCollection
  {
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ApplicationErrorCollection() : base()
    {
    }

    /// <summary>
    /// Constructor with specification of parent object.
    /// </summary>
    /// <param name="parent">The parent of this collection.</param>
    public ApplicationErrorCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Returns the collection object with the specified name.
    /// The setter removes the object, if the specified value is null.
    /// </summary>
    /// <param name="shortName">Specified name of collection object.</param>
    /// <returns>Collection object with specified name.</returns>
    public IApplicationError this[String shortName]
    {
      // Linear search that returns the first match; duplicate short names after the first cannot
      // be reached through this indexer.
      get
      {
        foreach (IApplicationError element in this)
        {
          if (element.ShortName == shortName)
          {
            return element;
          }
        }
        return null;
      }
      set
      {
        // Only the first element with a matching short name is replaced or removed.
        for (int i = 0; i < this.Count; i++)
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
              this.RemoveAt(i);
            }
            return;
          }
        }
        // No element matched, so a non-null value is appended; a null value in this case changes
        // nothing.
        if (value != null)
        {
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds the new collection object to the collection.
    /// </summary>
    /// <param name="item">The new collection object.</param>
    public new void Add(IApplicationError item)
    {
      base.Add(item);
      // The collection itself, not the owning object, becomes the parent of each item; an item
      // that is null throws here after it has already been added to the base list.
      item.ParentElement = this;
    }

    /// <summary>
    /// Create and adds a new collection object to the collection.
    /// </summary>
    /// <param name="shortName">
    /// The short name assigned to the new collection object. Can be <c>null</c>.
    /// </param>
    /// <returns>The newly created and added collection object.</returns>
    public new IApplicationError AddNew(String shortName = null)
    {
      // The element is created without a parent and is parented by Add; the short name is set only
      // afterwards.
      IApplicationError newItem = V4xxMain.Factory.CreateApplicationError(null);
      this.Add(newItem);
      if (shortName != null)
      {
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <summary>
    /// Inserts the new collection object into the collection at the specified index.
    /// </summary>
    /// <param name="index">The position into which the new collection object should be inserted.</param>
    /// <param name="item">The new collection object.</param>
    public new void Insert(int index, IApplicationError item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the elements in the collection.
    /// </summary>
    void ISortableCollection.Sort()
    {
      this.Sort();
    }

  } // end of class ApplicationErrorCollection
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
