namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region using directives

  using System;

  using Foundation;
  using Foundation.Implementation;

  #endregion // using directives

  /// <summary>
  /// Object collection of type 'ProcessToMachineMapping.
  /// </summary>
  public class ProcessToMachineMappingCollection : AutosarObjectCollection<IProcessToMachineMapping>, IProcessToMachineMappingCollection
  {
    #region Constructors
 
    /// <summary>
    /// Initializes a new instance of the modeling class.
    /// </summary>
   public ProcessToMachineMappingCollection()
        : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the modeling class.
    /// </summary>
    /// <param name="parent">Parent of this object.</param>
    public ProcessToMachineMappingCollection(IAutosarObjectBase parent)
        : base(parent)
    {
    }
    #endregion // Constructors

    #region Properties

    /// <summary>
    /// Gets or sets the item with the specified short name in this collection.
    /// </summary>
    public IProcessToMachineMapping this[string shortName]
    {
      get
      {
        // Linear search returning the first match; with duplicate shortnames later items are
        // unreachable by name.
        foreach (IProcessToMachineMapping autosarObject in this)
        {
           if (autosarObject.ShortName == shortName)
           {
             return autosarObject;
           }
        }
        return null;
      }
      set
      {
        // Setting null removes only the first item with this shortname; setting a value replaces
        // that item in place, or appends it when no item matches.
        for (int i = 0; i < Count; i++)
        {
           if (base[i].ShortName == shortName)
           {
             if (value == null)
             {
               this.RemoveAt(i);
             }
             else
             {
               base[i] = value;
               value.ParentElement = this;
             }
             return;
           }
        }
        if (value != null)
        {  
          this.Add(value);
          value.ParentElement = this;
        }
      }
    }
    #endregion // Properties

    #region Methods

    /// <summary>
    /// Adds an item to the end of the collection.
    /// </summary>
    /// <param name="item">Object to add.</param>
    public void Add(IProcessToMachineMapping item)
    {
      base.Add(item);
      // Reparents after the base add, so every item added through this method reports this
      // collection as its parent.
      item.ParentElement = this;
    }

    /// <summary>
    /// Adds a newly created collection item to this collection.
    /// </summary>
    /// <param name="shortName">ShortName of the item to be added.</param>
    /// <returns>Created item.</returns>
    public IProcessToMachineMapping AddNew(string shortName = null)
    {
      // The item is created without a parent and gets this collection as parent through Add.
      IProcessToMachineMapping newItem = V4xxMain.Factory.CreateProcessToMachineMapping(null);
      this.Add(newItem);
      if (shortName != null)
      {
        // Set after adding, so the name is applied while the item is already in the collection; a
        // null shortName leaves the factory default.
        newItem.ShortName = shortName;
      }
      return newItem;
    }

    /// <summary>
    /// Inserts an item to this list at the specified index.
    /// </summary>
    /// <param name="index">Position at which new item is to be stored.</param>
    /// <param name="item">Object to add.</param>
    new public void Insert(int index, IProcessToMachineMapping item)
    {
      base.Insert(index, item);
      // The base insert is hidden so that inserted items are reparented too; a call through the
      // base type skips that step.
      item.ParentElement = this;
    }

    #region ISortableCollection

    void ISortableCollection.Sort()
    {
      base.Sort();
    }
    #endregion // ISortableCollection
    #endregion // Methods
  }
}
