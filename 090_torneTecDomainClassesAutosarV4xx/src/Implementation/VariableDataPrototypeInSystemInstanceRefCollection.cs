using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The collection class represents a collection of <see cref="IVariableDataPrototypeInSystemInstanceRef"/> objects.
  /// </summary>
  public class VariableDataPrototypeInSystemInstanceRefCollection:
    AutosarObjectCollection<IVariableDataPrototypeInSystemInstanceRef>,
    IVariableDataPrototypeInSystemInstanceRefCollection
  {
    #region Construction

    /// <summary>
    /// Default constructor. Initializes a new instance of the <see cref="VariableDataPrototypeInSystemInstanceRefCollection"/> class.
    /// </summary>
    public VariableDataPrototypeInSystemInstanceRefCollection()
    {
    }

    /// <summary>
    /// Parameterized constructor. Initializes a new instance of the <see cref="VariableDataPrototypeInSystemInstanceRefCollection"/> class.
    /// </summary>
    public VariableDataPrototypeInSystemInstanceRefCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion

    #region Properties and Methods

    /// <summary>
    /// Adds an item to the collection of IVariableDataPrototypeInSystemInstanceRef objects.
    /// </summary>
    /// <param name="item">The object to be added to the collection.</param>
    public void Add(IVariableDataPrototypeInSystemInstanceRef item)
    {
      // Ownership is fixed up after base.Add, so a null item throws only when its parent is
      // assigned.
      base.Add(item);
      // Make sure VariableDataPrototypeInSystemInstanceRef.Parent is set correctly.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a new IVariableDataPrototypeInSystemInstanceRef object to the collection.
    /// </summary>
    /// <returns>The new object that has already been added to the collection.</returns>
    public IVariableDataPrototypeInSystemInstanceRef AddNew()
    {
      // The new object is attached through Add so its parent is this collection before it is
      // returned.
      IVariableDataPrototypeInSystemInstanceRef newVariableDataPrototypeInSystemInstanceRef = V4xxMain.Factory.CreateVariableDataPrototypeInSystemInstanceRef();
      Add(newVariableDataPrototypeInSystemInstanceRef);
      return newVariableDataPrototypeInSystemInstanceRef;
    }

    /// <summary>
    /// Inserts an item to the collection of IVariableDataPrototypeInSystemInstanceRef objects.
    /// </summary>
    public void Insert(int index, IVariableDataPrototypeInSystemInstanceRef item)
    {
      // Inserted items get this collection as parent, matching Add.
      base.Insert(index, item);
      // Make sure VariableDataPrototypeInSystemInstanceRef.Parent is set correctly.
      item.ParentElement = this;
    }

    #endregion
  }
}
