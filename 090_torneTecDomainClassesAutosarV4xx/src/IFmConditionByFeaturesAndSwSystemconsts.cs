using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A fm feature map condition may be created from features and system constants. A condition is satisfied by a configuration if the expression evaluates to true.
  /// </summary>
  public partial interface IFmConditionByFeaturesAndSwSystemconsts : IAutosarObject, IFormulaExpression
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"


    /// <summary>
    /// Represents AutosarSerializableObjectCollection of IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem
    /// </summary>
    IFmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection MixedContentItems { get; }
    #endregion
  }
  #region "Parallel collection interface"

  public partial interface IFmConditionByFeaturesAndSwSystemconsts_MixedContentItemsCollection : IAutosarObjectCollection<IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem object to current parallel collection
    /// </summary>
    TT AddNew<TT>() where TT : class, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem;
    #endregion
    #region "Sub polymorphic parallel collections"

    /// <summary>
    /// The mixed items form one expression in the order they were added, so string references must
    /// sit where they are meant to be evaluated.
    /// </summary>
    ISwSystemconstSyscStringObjectRef AddNewSwSystemconstSyscStringObjectRef();

    /// <summary>
    /// Adds a reference to a numeric system constant, one of the operands allowed here besides
    /// features.
    /// </summary>
    ISwSystemconstSyscObjectRef AddNewSwSystemconstSyscObjectRef();

    /// <summary>
    /// Adds a feature operand; unlike the attribute-based condition, attribute references are not
    /// accepted here.
    /// </summary>
    IFmFeatureObjectRef AddNewFmFeatureObjectRef();

    /// <summary>
    /// Adds literal text such as operators between the operands.
    /// </summary>
    IStringObject AddNewStringObject();
    #endregion

    #region "Default collection property and Deep copy"
    #endregion

    /// <summary>
    /// Filters by item type; items added through this view still join the shared ordered
    /// collection.
    /// </summary>
    torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectSubcollection<TSub> GetSubcollection<TSub>() where TSub : class, IFmConditionByFeaturesAndSwSystemconsts_MixedContentItem;
  }
  #endregion
}
