/*
 * Keeps the ordered mixed content of a Boolean variation point, with references and text items
 * together. Every add path, and Insert too, sets the item's ParentElement to this collection,
 * which is how an item reaches its owner. AddNew<TT> and AddNewStringObject build items through
 * the factory, while the two reference kinds are constructed directly.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
  
  public class BooleanValueVariationPoint_MixedContentItemsCollection : AutosarObjectCollection<IBooleanValueVariationPoint_MixedContentItem>, IBooleanValueVariationPoint_MixedContentItemsCollection
  {
    public BooleanValueVariationPoint_MixedContentItemsCollection() : 
        base()
    {
    }
    
    public BooleanValueVariationPoint_MixedContentItemsCollection(IAutosarObjectBase parent) : 
        base(parent)
    {
    }
    
    /// <summary>
    /// Returns a new typed view over this collection for item type TSub on every call, rather than
    /// a copy.
    /// </summary>
    public IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub: class, IBooleanValueVariationPoint_MixedContentItem
    {
      return new AutosarObjectChoiceSubcollection<TSub, IBooleanValueVariationPoint_MixedContentItem>(this);
    }
    
    /// <summary>
    /// Calls the underlying List add directly and then sets the parent link, so the item is in the
    /// list before its parent changes.
    /// </summary>
    public void Add(IBooleanValueVariationPoint_MixedContentItem item)
    {
      ((List<IBooleanValueVariationPoint_MixedContentItem>)(this)).Add(item);
      ((IAutosarObjectBase)(item)).ParentElement = this;
    }
    
    public TT AddNew<TT>() where TT: class, IBooleanValueVariationPoint_MixedContentItem
    {
      // The factory is given null as the parent; the parent link is set by Add below.
      TT newobj = V4xxMain.Factory.CreateInstanceOf<TT>(null);
      this.Add(newobj);
      return newobj;
    }
    
    public ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef()
    {
      ISwSystemconstSyscStringObjectRef newobj = new SwSystemconstSyscStringObjectRef();
      this.Add(newobj);
      return newobj;
    }
    
    public ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef()
    {
      ISwSystemconstSyscObjectRef newobj = new SwSystemconstSyscObjectRef();
      this.Add(newobj);
      return newobj;
    }
    
    public IStringObject AddNewStringObject()
    {
      IStringObject newobj = V4xxMain.Factory.CreateStringObject();
      this.Add(newobj);
      return newobj;
    }
    
    /// <summary>
    /// Same parent link as Add, at the given position; the index follows List.Insert rules.
    /// </summary>
    public void Insert(int index, IBooleanValueVariationPoint_MixedContentItem item)
    {
      ((List<IBooleanValueVariationPoint_MixedContentItem>)(this)).Insert(index, item);
      ((IAutosarObjectBase)(item)).ParentElement = this;
    }
  }
}
