using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Ordered collection of IBinaryManifestResourceDefinition elements.
  /// </summary>
  public class BinaryManifestResourceDefinitionCollection : AutosarObjectCollection<IBinaryManifestResourceDefinition>, IBinaryManifestResourceDefinitionCollection
  {
    #region Implementation of IBinaryManifestResourceDefinitionCollection members

    /// <summary>
    /// Gets the element having a specified short name from the collection.
    /// </summary>
    /// <param name="shortName">The short name of the array element to be retrieved.</param>
    /// <returns>The element (if found) otherwise <code>null</code>.</returns>
    public IBinaryManifestResourceDefinition this[string shortName]
    {
      get
      {
        // Linear scan in collection order; with duplicate short names the first match is returned,
        // and null when none match.
        IEnumerator<IBinaryManifestResourceDefinition> enumerator = ((IEnumerator<IBinaryManifestResourceDefinition>)GetEnumerator());
        while (enumerator.MoveNext())
        {
          IBinaryManifestResourceDefinition current = enumerator.Current;
          if (current.ShortName == shortName)
          {
            return current;
          }
        }
        return null;
      }
      set
      {
        // Only the first element with the short name is replaced or removed; any later duplicates
        // stay.
        for (int index = 0; index < this.Count; index++)
        {
          if (this[index].ShortName == shortName)
          {
            if (value != null)
            {
              this[index] = value;
              value.ParentElement = this;
              return;
            }
            // Assigning null removes the match; when no element matches, assigning null does
            // nothing.
            this.RemoveAt(index);
            return;
          }
        }
        if (value != null)
        {
          // When no element matches, a non-null value is appended to the end, whatever its own
          // ShortName is.
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds the node of type BinaryManifestResourceDefinition to this array.
    /// </summary>
    /// <param name="item">The element to be added.</param>
    public void Add(IBinaryManifestResourceDefinition item)
    {
      base.Add(item);
      // Each insertion path reparents the item to this collection, so the item's ParentElement
      // always names the collection that holds it.
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new BinaryManifestResourceDefinition and adds it to this array.
    /// </summary>
    /// <returns>A new BinaryManifestResourceDefinition object.</returns>
    public IBinaryManifestResourceDefinition AddNew(string shortName = null)
    {
      IBinaryManifestResourceDefinition result = V4xxMain.Factory.CreateBinaryManifestResourceDefinition();
      // Added before the short name is set, so the item is already parented when ShortName is
      // assigned.
      Add(result);
      if (shortName != null)
      {
        result.ShortName = shortName;
      }
      return result;
    }

    /// <summary>
    /// Inserts an existing element to the collection.
    /// </summary>
    /// <param name="index">The index where to add the element at.</param>
    /// <param name="item">The item to be added.</param>
    public void Insert(int index, IBinaryManifestResourceDefinition item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    #endregion

    #region implicit interface of ISortableCollection
    void ISortableCollection.Sort()
    {
      Sort();
    }
    #endregion

    #region Constructors

    /// <summary>
    /// Default constructor initializing. <code>Parent</code> will be member only collection
    /// </summary>
    public BinaryManifestResourceDefinitionCollection()
    {
    }

    /// <summary>
    /// Constructor initializing. <code>Parent</code>
    /// </summary>
    /// <param name="parent"></param>
    public BinaryManifestResourceDefinitionCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion
  }
}
