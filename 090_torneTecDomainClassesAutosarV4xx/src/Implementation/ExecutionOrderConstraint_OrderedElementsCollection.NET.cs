using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// A collection containing items of type IExecutionOrderConstraint_OrderedElement, and class V4xx_ExecutionOrderConstraint_OrderedElementsCollection 
  /// in the AutosarObjectModel.
  /// <see cref="IExecutionOrderConstraint_OrderedElementsCollection"/>
  /// </summary>
  public class ExecutionOrderConstraint_OrderedElementsCollection : AutosarObjectCollection<IExecutionOrderConstraint_OrderedElement>, 
                                                                                    IExecutionOrderConstraint_OrderedElementsCollection
  {

    #region public constructors

    /// <summary>
    /// Initializes a new instance of the Implementation.ExecutionOrderConstraint_OrderedElementsCollection class.
    /// </summary>
    public ExecutionOrderConstraint_OrderedElementsCollection()
    {
    }

    /// <summary>
    /// Initializes a new instance of the Implementation.ExecutionOrderConstraint_OrderedElementsCollection class.
    /// </summary>
    /// <param name="parent">Parent, which this collection belongs to.</param>
    public ExecutionOrderConstraint_OrderedElementsCollection(IAutosarObjectBase parent) : base(parent)
    {
    }

    #endregion // #region public constructors

    #region	from V4xx_ExecutionOrderConstraint_OrderedElementsCollection
    /// <summary>
    /// Indexer, returning collection item with the given Shortname. Adding a new item, or replacing an existing one.
    /// </summary>
    /// <remarks>
    /// When an item gets replaced, the parent of the old item will be left unchanged.
    /// </remarks>
    public IExecutionOrderConstraint_OrderedElement this[string shortName]
    {
      get
      {
        // Linear scan in collection order, so the first item with a matching ShortName wins.
        foreach (IExecutionOrderConstraint_OrderedElement item in this)
        {
          if (((IAutosarReferrableObject)item).ShortName == shortName)
            return item;
        }
        // Null signals "not found" rather than throwing, matching the setter's use of null for
        // removal.
        return null;
      }
      set
      {
        for (int i = 0; i < this.Count; i++)
        {
          // Lookup is by exact, case-sensitive ShortName; only the first match is replaced or
          // removed, later duplicates stay in place.
          if (((IAutosarReferrableObject)this[i]).ShortName == shortName)
          {
            // Assigning null removes the matched item, and the return skips the append below, so a
            // null value with no match changes nothing.
            if (value != null)
            {
              this[i] = value;
              // The parent is set after the slot is written, so the new item points at this
              // collection; the replaced item keeps its old ParentElement.
              value.ParentElement = this;
            }
            else
              RemoveAt(i);
            return;
          }
        }
        // No item has the name, so the value is appended at the end; its own ShortName is not
        // compared with the key.
        if (value != null)
        {
          base.Add(value);
          value.ParentElement = this;
        }
      }
    }

    /// <summary>
    /// Returns a subcollection of this collection containing elements of type TSub.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, IExecutionOrderConstraint_OrderedElement
    {
      // The subcollection is built over this collection, so filtering by TSub happens in that
      // class and copies no items here.
      return new AutosarObjectChoiceSubcollection<TSub, IExecutionOrderConstraint_OrderedElement>(this);
    }
    /// <summary>
    /// Adds an element to collection ExecutionOrderConstraint_OrderedElementsCollection and sets the parent of element to this collection.
    /// </summary>
    public void Add(IExecutionOrderConstraint_OrderedElement item)
    {
      // Add the item before setting its parent; a null item reaches base.Add before the parent is
      // set.
      base.Add(item);
      item.ParentElement = this;
    }

    /// <summary>
    /// Creates a new element of type IExecutionOrderConstraint_OrderedElement as a child of this collection, and associates the element with the given Shortname.
    /// If no Shortname is given, no Shortname will be assigned.
    /// </summary>
    public TT AddNew<TT>(string shortName = null) where TT : class, IExecutionOrderConstraint_OrderedElement
    {
      // The generic factory picks the concrete class from TT, so TT has to be a type the factory
      // can create.
      var newVal = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
      // The cast keeps the call on this class's Add, which also sets the parent.
      Add(newVal as IExecutionOrderConstraint_OrderedElement);
      // The name is passed to the factory and set again here, so the item carries it once it is in
      // the collection.
      if (shortName != null)
        ((IAutosarReferrableObject)newVal).ShortName = shortName;
      return newVal;
    }


    /// <summary>
    /// Creates a new element of type EocEventRef as a child of this collection, and associates the element with the given Shortname.
    /// If no Shortname is given, no Shortname will be assigned.
    /// </summary>
    public IEocEventRef AddNewEocEventRef(string shortName = null)
    {
      // The factory gets null here and the name is assigned after Add, so the item is parented
      // before it is named.
      var newVal = V4xxMain.Factory.CreateEocEventRef(null);
      Add(newVal);
      if (shortName != null)
        ((IAutosarReferrableObject)newVal).ShortName = shortName;
      return newVal;
    }

    /// <summary>
    /// Creates a new element of type EocExecutableEntityRef as a child of this collection, and associates the element with the given Shortname.
    /// If no Shortname is given, no Shortname will be assigned.
    /// </summary>
    public IEocExecutableEntityRef AddNewEocExecutableEntityRef(string shortName = null)
    {
      var newVal = V4xxMain.Factory.CreateEocExecutableEntityRef(null);
      Add(newVal);
      if (shortName != null)
        ((IAutosarReferrableObject)newVal).ShortName = shortName;
      return newVal;
    }

    /// <summary>
    /// Creates a new element of type EocExecutableEntityRefGroup as a child of this collection, and associates the element with the given Shortname.
    /// If no Shortname is given, no Shortname will be assigned.
    /// </summary>
    public IEocExecutableEntityRefGroup AddNewEocExecutableEntityRefGroup(string shortName = null)
    {
      var newVal = V4xxMain.Factory.CreateEocExecutableEntityRefGroup(null);
      Add(newVal);
      if (shortName != null)
        ((IAutosarReferrableObject)newVal).ShortName = shortName;
      return newVal;
    }
    /// <summary>
    /// Inserts an element into the collection ExecutionOrderConstraint_OrderedElementsCollection at the specified index and sets the parent of the element to this collection.
    /// </summary>
    public void Insert(int index, IExecutionOrderConstraint_OrderedElement item)
    {
      // Insert sets the parent just as Add does, so an item put at any index still points at this
      // collection.
      base.Insert(index, item as IExecutionOrderConstraint_OrderedElement);
      item.ParentElement = this;
    }
    #endregion // #region from V4xx_ExecutionOrderConstraint_OrderedElementsCollection
  }
}
