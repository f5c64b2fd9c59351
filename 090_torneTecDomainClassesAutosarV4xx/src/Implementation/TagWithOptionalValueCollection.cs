using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  /// <summary>
  /// Collection of tags that makes itself the parent of every item added or inserted.
  /// </summary>
  public class TagWithOptionalValueCollection : 
    AutosarObjectCollection<ITagWithOptionalValue>, 
    ITagWithOptionalValueCollection
  {
    #region ---IReferrableObject Member---

    /// <summary>
    /// Gets the object according to the ShortName with the given key value shortName.
    /// </summary>
    public IAutosarReferrableObject this[string shortName] {
      get {
        // Returns the first match in list order, or null when no tag resolves the name.
        foreach (ITagWithOptionalValue item in this)
        {
          IAutosarReferrableObject result = item[shortName];
          if (result != null)
          {
            return result;
          }
        }
        return null;
      }
    }    
    #endregion
    #region --- Item Creation ---
    #region ---List members---
    public new void Add(ITagWithOptionalValue item)
    {
      base.Add(item);
      // Parent is set after the base add, so an item rejected by the base is never reparented.
      item.ParentElement = this;  
    }
    public new void Insert(int index, ITagWithOptionalValue item)
    {
      base.Insert(index, item);
      item.ParentElement = this;   
    }
    #endregion
    /// <summary>
    /// Creates a new object of type <see cref="TagWithOptionalValue"/>, adds it to 'theTagWithOptionalValueCollection' and returns the new item.
    /// </summary>
    public ITagWithOptionalValue AddNew()
    {
      ITagWithOptionalValue tagWithOptionalValue = V4xxMain.Factory.CreateTagWithOptionalValue();
      this.Add(tagWithOptionalValue);
      return tagWithOptionalValue;
    }

    #endregion
    
    #region Constructors
    public TagWithOptionalValueCollection(){}
    public TagWithOptionalValueCollection(Foundation.IAutosarObjectBase parent) : base(parent){}
    #endregion
  }
}
