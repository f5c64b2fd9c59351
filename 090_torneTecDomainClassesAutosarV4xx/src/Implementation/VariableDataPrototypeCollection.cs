using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The collection class represents a collection of <see cref="IVariableDataPrototype"/> objects.
  /// </summary>
  public class VariableDataPrototypeCollection : AutosarObjectCollection<IVariableDataPrototype>, IVariableDataPrototypeCollection
  {
    #region Construction

    /// <summary>
    /// Default constructor. Initializes a new instance of the <see cref="VariableDataPrototypeCollection"/> class.
    /// </summary>
    public VariableDataPrototypeCollection()
    {
    }

    /// <summary>
    /// Parameterized constructor. Initializes a new instance of the <see cref="VariableDataPrototypeCollection"/> class.
    /// </summary>
    public VariableDataPrototypeCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties and Methods

    /// <summary>
    /// Allows keyed access to the items contained in the collection.
    /// </summary>
    /// <param name="shortName">The shortname of the element to be accessed.</param>
    /// <returns>The referenced element or null, if no element with the given shortname is available within the collection.</returns>
    public new IVariableDataPrototype this[string shortName]
    {
      get
      {
        // Linear scan in list order, so with duplicate short names the first match wins; a null
        // short name matches only elements whose ShortName is null.
        IEnumerator<IVariableDataPrototype> enumerator = GetEnumerator();
        while (enumerator.MoveNext())
        {
          IVariableDataPrototype currentElement = enumerator.Current;
          if (currentElement.ShortName == shortName)
            return currentElement;
        }

        return null;
      }
      set
      {
        // Only the first element with this short name is replaced or removed; any later duplicates
        // stay in the collection.
        for (int i = 0; i < Count; i++) 
        {
          if (this[i].ShortName == shortName)
          {
            if (value != null)
            {
              // base[i] is used because this[i] with an int would resolve to the same positional
              // indexer, while the string indexer would recurse; the parent is set afterwards so
              // the replacement is owned by this collection.
              base[i] = value;
              value.ParentElement = this;
            }
            else
              RemoveAt(i);

            return;
          }
        }

        // No match and a null value does nothing, so assigning null to an unknown name is a silent
        // no-op.
        if (value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Adds an item to the collection of IVariableDataPrototype objects.
    /// </summary>
    /// <param name="item">The object to be added to the collection.</param>
    public void Add(IVariableDataPrototype item)
    {
      // The parent is set after base.Add, so a null item throws when ParentElement is assigned
      // rather than being rejected beforehand.
      base.Add(item);
      // Make sure VariableDataPrototype.Parent is set correctly.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new IVariableDataPrototype object to the collection if no other object with such a short name exists.
    /// </summary>
    /// <returns>The new object that has already been added to the collection.</returns>
    /// <param name="shortName">Short name for the newly created object (optional).</param>
    public IVariableDataPrototype AddNew(string shortName = null)
    {
      // The object is added before the short name is set; the method does not check for an
      // existing element with the same name, so duplicates are possible despite the summary.
      IVariableDataPrototype newVariableDataPrototype = V4xxMain.Factory.CreateVariableDataPrototype(null);
      Add(newVariableDataPrototype);
      if (shortName != null)
        newVariableDataPrototype.ShortName = shortName;

      return newVariableDataPrototype;
    }

    /// <summary>
    /// Inserts an item to the collection of IVariableDataPrototype objects.
    /// </summary>
    public void Insert(int index, IVariableDataPrototype item)
    {
      base.Insert(index, item);
      // Make sure VariableDataPrototype.Parent is set correctly.
      item.ParentElement = this;
    }

    /// <summary>
    /// Sorts the elements in the collection using the default comparer.
    /// </summary>
    void ISortableCollection.Sort()
    {
      // Explicit interface implementation forwarding to the inherited Sort, so callers holding an
      // ISortableCollection reach the base ordering.
      this.Sort();
    }

    #endregion
  }
}
