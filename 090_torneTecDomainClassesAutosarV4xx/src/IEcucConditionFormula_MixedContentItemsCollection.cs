/*
 * Declares the ordered mixed content of an IEcucConditionFormula. Items may be
 * IEcucQueryObjectRef, IEcucQueryStringObjectRef or IStringObject, and each kind has its own
 * parameterless AddNew method.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
  using System.Collections;
  using System.Collections.Generic;
  using torneTec.DomainClasses.Autosar.Foundation;
  
  public interface IEcucConditionFormula_MixedContentItemsCollection : IList<IEcucConditionFormula_MixedContentItem>, 
    ICollection<IEcucConditionFormula_MixedContentItem>, IEnumerable<IEcucConditionFormula_MixedContentItem>, 
    IEnumerable, IAutosarObjectCollection<IEcucConditionFormula_MixedContentItem>, 
    IAutosarObjectBaseCollection
  {
    #region Methods

    IEcucQueryObjectRef AddNewEcucQueryObjectRef();

    IEcucQueryStringObjectRef AddNewEcucQueryStringObjectRef();

    IStringObject AddNewStringObject();

    /// <summary>
    /// The generic AddNew&lt;TT&gt; also takes no short name, and the collection has no indexer.
    /// Items are therefore reached by list position, or by type through
    /// GetSubcollection&lt;TSub&gt;.
    /// </summary>
    TT AddNew<TT>()
      where TT : class, IEcucConditionFormula_MixedContentItem;
  
    IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>()
      where TSub : class, IEcucConditionFormula_MixedContentItem;

    #endregion Methods
  }
}
