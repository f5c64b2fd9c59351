  /*
   * Holds a typed list of IApApplicationErrorSetObjectRef items and makes every add path set each
   * item's parent to this collection. AddNew creates a concrete ApApplicationErrorSetObjectRef and
   * sends it through Add, so new items and added items get the same parent link.
   */
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;

  namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
  {
    public class ApApplicationErrorSetObjectRefCollection : AutosarObjectCollection<IApApplicationErrorSetObjectRef>, IApApplicationErrorSetObjectRefCollection
    {
      #region Private Fields
      #endregion

      #region Properties
      #endregion

      #region Methods

      #region Constructors
      public ApApplicationErrorSetObjectRefCollection()
      {
      }

      public ApApplicationErrorSetObjectRefCollection(IAutosarObjectBase parent)
        : base(parent)
      {
      }
      #endregion

      #region AutosarObjectCollection Overrides
      public void Add(IApApplicationErrorSetObjectRef item)
      {
        base.Add(item);
        // The parent is the collection itself, not the owner passed to the constructor. A null
        // item throws NullReferenceException on this line.
        item.ParentElement = this;
      }

      public IApApplicationErrorSetObjectRef AddNew()
      {
        var item = new ApApplicationErrorSetObjectRef();
        Add(item);
        return item;
      }

      public void Insert(int index, IApApplicationErrorSetObjectRef item)
      {
        base.Insert(index, item);
        // Inserted items get the same parent link that Add gives.
        item.ParentElement = this;
      }
      #endregion

      #region IAutosarObjectCollection Overrides

      void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort()
      {
        base.Sort();
      }

      #endregion
      #endregion
    }
  }
