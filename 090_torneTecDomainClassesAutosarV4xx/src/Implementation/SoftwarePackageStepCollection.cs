using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Provides a generic implementation of an Autosar object collection that
  /// contains <see cref="SoftwarePackageStep"/> objects.
  /// </summary>
  public class SoftwarePackageStepCollection : AutosarObjectCollection<ISoftwarePackageStep>, ISoftwarePackageStepCollection
  {
    /// <summary>
    /// Default constructor. Creates an empty collection.
    /// </summary>
    public SoftwarePackageStepCollection() : base()
    {
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    /// <param name="parent">Parent Autosar object.</param>
    public SoftwarePackageStepCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    /// <summary>
    /// Gets an indexed property that returns the Autosar object in the collection specified
    /// by its <paramref name="shortName"/> or <c>null</c> if there is no such object.
    /// </summary>
    public ISoftwarePackageStep this[string shortName]
    {
      get
      {
        // The lookup is a linear scan that returns the first match, so with duplicate short names
        // the later ones are never returned.
        foreach (ISoftwarePackageStep item in (List<ISoftwarePackageStep>)this)
        {
          if (item.ShortName == shortName)
          {
            return item;
          }
        }
        return null;
      }
      // This replaces the first item with the name, removes it when the value is null, or adds the
      // value when the name is absent. A null value for a missing name does nothing.
      set
      {
        for (int n = 0; n < this.Count; n++)
        {
          if (this[n].ShortName == shortName)
          {
            if (value != null)
            {
              this[n] = value;
              // The indexer replacement bypasses Add, so the parent is set here explicitly.
              value.ParentElement = this;
            }
            else
            {
              this.RemoveAt(n);
            }
            return;
          }
        }
        if (value != null)
        {
          Add(value);
          // Add has already set the parent; setting it again has no further effect.
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds another element to the collection.
    /// </summary>
    public new void Add(ISoftwarePackageStep item)
    {
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds another element to the collection and returns it.
    /// </summary>
    public new ISoftwarePackageStep AddNew(string shortName = null)
    {
      // The step comes from the factory rather than a constructor, so the concrete type is chosen
      // there.
      ISoftwarePackageStep result = V4xxMain.Factory.CreateSoftwarePackageStep();
      Add(result);
      // The short name is set after the add, so the step already has its parent when it is named.
      if (shortName != null)
      {
        result.ShortName = shortName;
      }
      return result;
    }

    /// <summary>
    /// Inserts a new element at a specific position.
    /// </summary>
    public new void Insert(int index, ISoftwarePackageStep item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }

  }
}
