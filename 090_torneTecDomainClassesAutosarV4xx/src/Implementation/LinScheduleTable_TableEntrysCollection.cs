using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// The collection implementation of ILinScheduleTable_TableEntry
  /// </summary>
  public class LinScheduleTable_TableEntrysCollection : AutosarObjectCollection<ILinScheduleTable_TableEntry>, ILinScheduleTable_TableEntrysCollection
  {
    #region Constructors & Destructor

    /// <summary>
    /// Constructor for LinScheduleTable_TableEntrysCollection
    /// </summary> 
    public LinScheduleTable_TableEntrysCollection()
    {
    }

    /// <summary>
    /// Constructor for LinScheduleTable_TableEntrysCollection
    /// </summary>
    /// <param name="parent">The parent object.</param> 
    public LinScheduleTable_TableEntrysCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }

    #endregion Constructors & Destructor

    #region Properties

    /// <summary>
    /// Indexer-Property for accessing elements via their parameter names.
    /// </summary>
    public IAutosarReferrableObject this[string shortName]
    {
      // The name is not matched against the entries themselves; each entry's own name lookup is
      // asked in list order, so the first entry that resolves the name wins and later matches are
      // never seen.
      get
      {
        foreach (IAutosarObject readOnlyAccess in this)
        {
          IAutosarReferrableObject foundObject = readOnlyAccess[shortName];
          if (foundObject != null)
            return foundObject;
        }
        // Null, not an exception, signals that no entry resolves the name, including when the
        // collection is empty.
        return null;
      }
    }

    #endregion Properties
    #region Methods

    /// <summary>
    /// Returns a subcollection containing of object of the given type.
    /// </summary>
    /// <typeparam name="TSub">
    /// A type implementing one of the choices in the collection's AUTOSAR element.
    /// Throws an exeption, if the given type does not implement one of the
    /// collections's choices.
    /// </typeparam>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
       where TSub : class, ILinScheduleTable_TableEntry
    {
      // The subcollection is built over this collection rather than a copy, and the constructor is
      // what rejects a type that is not one of the entry choices.
      return new AutosarObjectChoiceSubcollection<TSub, ILinScheduleTable_TableEntry>(this);
    }
    /// <summary>
    /// Adds the given element to the collection.
    /// </summary>
    /// <param name="item">The element to be added.</param>
    public void Add(ILinScheduleTable_TableEntry item)
    {
      base.Add(item);
      // Parent is set after the base add, so every entry reached through this collection reports
      // the collection as its parent; a null item fails here after the base add has already run.
      item.ParentElement = this;
    }

    /// <summary>
    /// Instantiates a type implementing one of the collection's choices and adds it to the collection.
    /// </summary>
    /// <typeparam name="TT">A type implementing one of the choices in the collection's AUTOSAR element.
    /// Throws an exeption, if the given type does not implement one of the collections's choices.</typeparam>
    /// <returns>The newly instantiated and added element.</returns>
    public TT AddNew<TT>()
      where TT : class, ILinScheduleTable_TableEntry
    {
      // The factory receives a null argument, so the new entry starts without a parent until Add
      // sets it.
      TT retVal = V4xxMain.Factory.CreateInstanceOf<TT>(null);
      // Going through this class's Add rather than the base one is what sets the parent.
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type ApplicationEntry and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IApplicationEntry AddNewApplicationEntry()
    {
      IApplicationEntry retVal = V4xxMain.Factory.CreateApplicationEntry();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type AssignFrameId and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IAssignFrameId AddNewAssignFrameId()
    {
      IAssignFrameId retVal = V4xxMain.Factory.CreateAssignFrameId();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type AssignFrameIdRange and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IAssignFrameIdRange AddNewAssignFrameIdRange()
    {
      IAssignFrameIdRange retVal = V4xxMain.Factory.CreateAssignFrameIdRange();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type AssignNad and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IAssignNad AddNewAssignNad()
    {
      IAssignNad retVal = V4xxMain.Factory.CreateAssignNad();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type ConditionalChangeNad and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IConditionalChangeNad AddNewConditionalChangeNad()
    {
      IConditionalChangeNad retVal = V4xxMain.Factory.CreateConditionalChangeNad();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type DataDumpEntry and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IDataDumpEntry AddNewDataDumpEntry()
    {
      IDataDumpEntry retVal = V4xxMain.Factory.CreateDataDumpEntry();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type FreeFormat and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IFreeFormat AddNewFreeFormat()
    {
      IFreeFormat retVal = V4xxMain.Factory.CreateFreeFormat();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type SaveConfigurationEntry and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public ISaveConfigurationEntry AddNewSaveConfigurationEntry()
    {
      ISaveConfigurationEntry retVal = V4xxMain.Factory.CreateSaveConfigurationEntry();
      Add(retVal);
      return retVal;
    }


    /// <summary>
    /// Instantiates a ILinScheduleTable_TableEntry of the type UnassignFrameId and adds it to the collection.
    /// </summary>
    /// <returns>The newly instantiated and added element.</returns>
    public IUnassignFrameId AddNewUnassignFrameId()
    {
      IUnassignFrameId retVal = V4xxMain.Factory.CreateUnassignFrameId();
      Add(retVal);
      return retVal;
    }

    /// <summary>
    /// Inserts the element the given index.
    /// </summary>
    /// <param name="index">The index where the item is to be inserted.</param>
    /// <param name="item">The element to be inserted.</param>
    public void Insert(int index, ILinScheduleTable_TableEntry item)
    {
      base.Insert(index, item);
      // Like Add, the parent is set only after the base insert, so a null item throws here after
      // the base call.
      item.ParentElement = this;
    }

    #endregion Methods
  }
}
