using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A feature map condition may be created from features and attributes. A condition is satisfied by a configuration if the expression evaluates to true. Furthermore, a feature map condition may be refined by a further restriction.
  /// </summary>
  public partial interface IFmConditionByFeaturesAndAttributes : IAutosarObject, IFormulaExpression
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"


    /// <summary>
    /// Represents AutosarSerializableObjectCollection of IFmConditionByFeaturesAndAttributes_MixedContentItem
    /// </summary>
    IFmConditionByFeaturesAndAttributes_MixedContentItemsCollection MixedContentItems { get; }
    #endregion
  }
  #region "Parallel collection interface"

  public partial interface IFmConditionByFeaturesAndAttributes_MixedContentItemsCollection : IAutosarObjectCollection<IFmConditionByFeaturesAndAttributes_MixedContentItem>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmConditionByFeaturesAndAttributes_MixedContentItem object to current parallel collection
    /// </summary>
    TT AddNew<TT>() where TT : class, IFmConditionByFeaturesAndAttributes_MixedContentItem;
    #endregion
    #region "Sub polymorphic parallel collections"

    /// <summary>
    /// Adds a reference to an attribute definition as one operand; the expression is formed by the
    /// mixed items in the order they were added.
    /// </summary>
    IFmAttributeDefObjectRef AddNewFmAttributeDefObjectRef();

    /// <summary>
    /// Adds a feature reference operand; features and attributes may be freely mixed with text
    /// items.
    /// </summary>
    IFmFeatureObjectRef AddNewFmFeatureObjectRef();

    /// <summary>
    /// Adds literal expression text, such as operators, between the reference operands.
    /// </summary>
    IStringObject AddNewStringObject();
    #endregion

    #region "Default collection property and Deep copy"
    #endregion

    /// <summary>
    /// Gives the items of one type only; the expression is still read from the full mixed
    /// collection in its order.
    /// </summary>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IFmConditionByFeaturesAndAttributes_MixedContentItem;
  }
  #endregion
}
