/*
 * A typed collection of composite type mappings in which every item added or inserted through it
 * gets this collection as its parent element. New items come from the shared V4xx factory and then
 * pass through Add, so they are parented the same way as items that callers supply.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.Foundation;

  public class ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection
    : AutosarObjectCollection<IClientServerToSignalGroupMapping_CompositeTypeMapping>, 
      IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection
  {
    #region "Constructors"
    public ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection()
      : base()
    {
    }

    public ClientServerToSignalGroupMapping_CompositeTypeMappingsCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    #endregion

    #region IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection Members
    /// <summary>
    /// The subcollection is built over this collection instance, and TSub narrows the item type it
    /// exposes.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IClientServerToSignalGroupMapping_CompositeTypeMapping
    {
      return new AutosarObjectChoiceSubcollection<TSub, IClientServerToSignalGroupMapping_CompositeTypeMapping>(this);
    }

    /// <summary>
    /// The item is stored through the base collection first, and then its ParentElement is set to
    /// this collection.
    /// </summary>
    public void Add(IClientServerToSignalGroupMapping_CompositeTypeMapping item)
    {
        base.Add(item);
        ((IAutosarObjectBase)item).ParentElement = this;
    }

    /// <summary>
    /// Calling this.Add rather than base.Add is what sets the parent on the new instance.
    /// </summary>
    public TT AddNew<TT>() where TT : class, IClientServerToSignalGroupMapping_CompositeTypeMapping
    {
      TT newObject = V4xxMain.Factory.CreateInstanceOf<TT>();
      this.Add(newObject);
      return newObject;
    }

    public IClientServerArrayTypeMapping AddNewClientServerArrayTypeMapping()
    {
      IClientServerArrayTypeMapping newObject = V4xxMain.Factory.CreateClientServerArrayTypeMapping();
      this.Add(newObject);
      return newObject;
    }

    public IClientServerRecordTypeMapping AddNewClientServerRecordTypeMapping()
    {
      IClientServerRecordTypeMapping newObject = V4xxMain.Factory.CreateClientServerRecordTypeMapping();
      this.Add(newObject);
      return newObject;
    }

    /// <summary>
    /// This hides the base Insert so that inserted items get their parent set just as added items
    /// do.
    /// </summary>
    public new void Insert(int index, IClientServerToSignalGroupMapping_CompositeTypeMapping item)
    {
        base.Insert(index, item);
        ((IAutosarObjectBase)item).ParentElement = this;
    }
    #endregion
  }
}
