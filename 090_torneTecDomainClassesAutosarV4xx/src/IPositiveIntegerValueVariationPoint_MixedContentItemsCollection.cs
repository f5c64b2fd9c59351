/*
 * The mixed content of a positive integer value variation point. Items are either references to
 * system constants (plain or string) or string objects, and this collection has no short-name
 * indexer.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Xml.Serialization;
  using torneTec.DomainClasses;
  using torneTec.DomainClasses.Autosar.V4xx;
  using torneTec.DomainClasses.Autosar.Foundation;

  public partial interface IPositiveIntegerValueVariationPoint_MixedContentItemsCollection : IAutosarObjectCollection<IPositiveIntegerValueVariationPoint_MixedContentItem>
  {
    #region Public Methods
    
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IPositiveIntegerValueVariationPoint_MixedContentItem;
    
    /// <summary>
    /// TT must be a class implementing the mixed content item interface; the three helpers below
    /// cover the item kinds declared here.
    /// </summary>
    TT AddNew<TT>() where TT : class, IPositiveIntegerValueVariationPoint_MixedContentItem;
    
    ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();
    
    ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();
    
    IStringObject AddNewStringObject();
    #endregion
  }
}
