using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The collection class represents a collection of <see cref="IVariableDataPrototypeInCompositionInstanceRef"/> objects.
  /// </summary>
  public class VariableDataPrototypeInCompositionInstanceRefCollection:
    AutosarObjectCollection<IVariableDataPrototypeInCompositionInstanceRef>,
    IVariableDataPrototypeInCompositionInstanceRefCollection
  {
    #region Construction

    /// <summary>
    /// Default constructor. Initializes a new instance of the <see cref="VariableDataPrototypeInCompositionInstanceRefCollection"/> class.
    /// </summary>
    public VariableDataPrototypeInCompositionInstanceRefCollection()
    {
    }

    /// <summary>
    /// Parameterized constructor. Initializes a new instance of the <see cref="VariableDataPrototypeInCompositionInstanceRefCollection"/> class.
    /// </summary>
    public VariableDataPrototypeInCompositionInstanceRefCollection(IAutosarObjectBase parent)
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
    public new IAutosarReferrableObject this[string shortName]
    {
      get
      {
        IAutosarReferrableObject result;
        IEnumerator<IVariableDataPrototypeInCompositionInstanceRef> enumerator = GetEnumerator();
        while (enumerator.MoveNext())
        {
          // Delegates to each item's own short-name lookup, which searches only that item's
          // variation point; the first non-null hit in list order is returned.
          result = enumerator.Current[shortName];
          if (result != null)
            return result;
        }

        return null;
      }
    }

    /// <summary>
    /// Adds an item to the collection of IVariableDataPrototypeInCompositionInstanceRef objects.
    /// </summary>
    /// <param name="item">The object to be added to the collection.</param>
    public void Add(IVariableDataPrototypeInCompositionInstanceRef item)
    {
      // Parent is assigned after insertion so each item knows this collection as its owner; a null
      // item throws after base.Add has run.
      base.Add(item);
      // Make sure VariableDataPrototypeInCompositionInstanceRef.Parent is set correctly.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new IVariableDataPrototypeInCompositionInstanceRef object to the collection.
    /// </summary>
    /// <returns>The new object that has already been added to the collection.</returns>
    public IVariableDataPrototypeInCompositionInstanceRef AddNew()
    {
      // The factory creates the object without a parent; Add then attaches it to this collection.
      IVariableDataPrototypeInCompositionInstanceRef newVariableDataPrototypeInCompositionInstanceRef = V4xxMain.Factory.CreateVariableDataPrototypeInCompositionInstanceRef();
      Add(newVariableDataPrototypeInCompositionInstanceRef);
      return newVariableDataPrototypeInCompositionInstanceRef;
    }

    /// <summary>
    /// Inserts an item to the collection of IVariableDataPrototypeInCompositionInstanceRef objects.
    /// </summary>
    public void Insert(int index, IVariableDataPrototypeInCompositionInstanceRef item)
    {
      // Same ownership rule as Add: the inserted item's parent becomes this collection.
      base.Insert(index, item);
      // Make sure VariableDataPrototypeInCompositionInstanceRef.Parent is set correctly.
      item.ParentElement = this;
    }

    #endregion
  }
}
