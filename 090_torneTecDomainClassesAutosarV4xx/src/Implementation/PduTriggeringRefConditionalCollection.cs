using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  #region class PduTriggeringRefConditionalCollection
  
  ///<summary>A class representing a collection of type: PduTriggeringRefConditionalCollection</summary>
  public class PduTriggeringRefConditionalCollection : AutosarObjectCollection<IPduTriggeringRefConditional>, IPduTriggeringRefConditionalCollection, IReferrableCollection
  {
    /// <summary>Default constructor</summary>
    public PduTriggeringRefConditionalCollection() : base()
    {}
    
    /// <summary>Construtor associating the object with its parent</summary>
    public PduTriggeringRefConditionalCollection(IAutosarObjectBase parent) : base(parent)
    {}
    
    /// <summary>Indexer for List of IPduTriggeringRefConditional by short name</summary>
    public IAutosarReferrableObject this[string shortName]
    {
      // Lookup is delegated to each element's own indexer, which returns null when the element has
      // no variation point.
      get
      {
        foreach (IPduTriggeringRefConditional element in this)
        {
          // The first element in list order that resolves the short name wins, so duplicates in
          // later elements are never returned.
          var result = (element as IAutosarObject)[shortName];
          if (result != null)
          {
            return result;
          }
        }
        // Null is returned for an empty collection or when no element resolves the name.
        return null;
      }
    }
    
    /// <summary>Method associating collection member with collection</summary>
    public new void Add(IPduTriggeringRefConditional item)
    {
      base.Add(item);
      item.ParentElement = this;
    }
    
    /// <summary>Method for creating and directly adding a new collection member</summary>
    public new IPduTriggeringRefConditional AddNew()
    {
      // Members come from the factory rather than a constructor, so every new element has the same
      // setup as those created elsewhere.
      IPduTriggeringRefConditional newElement = V4xxMain.Factory.CreatePduTriggeringRefConditional();
      Add(newElement);
      return newElement;
    }
    
    /// <summary>Method associating collection member with collection</summary>
    public new void Insert(int index, IPduTriggeringRefConditional item)
    {
      // Like Add, the parent is assigned only once the base insert has succeeded.
      base.Insert(index, item);
      item.ParentElement = this;
    }
  }
  #endregion
}
