/*
 * Keeps the communication controllers of a machine design in an ordered list. It offers lookup,
 * replacement and removal by short name, plus typed creation of each controller kind, including
 * separate LIN master and LIN slave variants. Creation goes through V4xxMain.Factory, then Add
 * attaches the new controller by setting its ParentElement to this collection, and only then is an
 * optional short name applied. Insert and the name indexer attach items the same way, so each
 * controller placed through this class can reach its owner.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  public class MachineDesign_CommunicationControllersCollection
    : AutosarObjectCollection<IMachineDesign_CommunicationController>, IMachineDesign_CommunicationControllersCollection
  {
    public MachineDesign_CommunicationControllersCollection()
    {
    }

    public MachineDesign_CommunicationControllersCollection(IAutosarObjectBase parent)
      : base(parent)
    {
    }
    /// <summary>
    /// Scans from the start and returns the first controller whose ShortName equals the argument. A
    /// missing name or an empty list gives null.
    /// </summary>
    public IMachineDesign_CommunicationController this[string shortName]
    {
      get
      {
        var enumerator = GetEnumerator();
        while(enumerator.MoveNext())
        {
          var item = enumerator.Current;
          if(item.ShortName == shortName)
          {
            return item;
          }
        }

        return null;
      }
      set
      {
        // The setter handles four cases. Name found with a non-null value replaces the entry at
        // the same index. Name found with a null value removes that entry. Name absent with a
        // non-null value appends it. Name absent with a null value does nothing. For example,
        // assigning null to ["ctrlA"] on a list holding ctrlA removes it.
        for(int i = 0; i < Count; i++)
        {
          if(this[i].ShortName == shortName)
          {
            if(value != null)
            {
              this[i] = value;
              value.ParentElement = this;
            }
            else
            {
              RemoveAt(i);
            }
            return;
          }
        }
        if(value != null)
        {
          Add(value);
          value.ParentElement = this;
        }
      }
    }
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IMachineDesign_CommunicationController
    {
      // Builds a subcollection typed to TSub over this collection, for callers that want only one
      // controller subtype.
      return new AutosarObjectChoiceSubcollection<TSub, IMachineDesign_CommunicationController>(this);
    }
    public void Add(IMachineDesign_CommunicationController item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    public TT AddNew<TT>(string shortName = null) where TT : class, IMachineDesign_CommunicationController
    {
      var newItem = V4xxMain.Factory.CreateInstanceOf<TT>(shortName);
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    public ICanCommunicationController AddNewCanCommunicationController(string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateCanCommunicationController();
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    public IEthernetCommunicationController AddNewEthernetCommunicationController(string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateEthernetCommunicationController();
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    public IFlexrayCommunicationController AddNewFlexrayCommunicationController(string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateFlexrayCommunicationController();
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    /// <summary>
    /// LIN has two creators, master and slave, where each other bus has a single controller kind.
    /// </summary>
    public ILinMaster AddNewLinMaster(string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateLinMaster();
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    public ILinSlave AddNewLinSlave(string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateLinSlave();
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    public ITtcanCommunicationController AddNewTtcanCommunicationController(string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateTtcanCommunicationController();
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    public IUserDefinedCommunicationController AddNewUserDefinedCommunicationController(string shortName = null)
    {
      var newItem = V4xxMain.Factory.CreateUserDefinedCommunicationController();
      Add(newItem);
      if(shortName != null) newItem.ShortName = shortName;
      return newItem;
    }
    public void Insert(int index, IMachineDesign_CommunicationController item)
    {
      base.Insert(index, item);
      item.ParentElement = this;
    }
    void ISortableCollection.Sort()
    {
      base.Sort();
    }
  }
}
