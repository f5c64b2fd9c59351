using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A FmFeatureMapAssertion is a designated expression of some Attributes and Features which is related to a FmFeatureMapElement via an assertion condition when a FmFeatureMapElement maps its FM currently contained Feature to some system constants within the FmFeatureMapElement. Each currently contained FM Feature is directly mapped to some system constants within a FmFeatureMapElement unless the containing FmFeatureMapElement hosts at least one unconditionally included FmFeatureMapAssertion. In this case the system constant provided by a FmFeatureMapElement for some respective FM Feature has to be borrowed from the right FmFeatureMapElement due to this FmFeatureMapAssertion.
  /// Both, the FmFeatureMapElement and the FmFeatureMapAssertion, contain a FmCondition.
  /// When the Condition of the FmFeatureMapElement is satisfied, then - unless there is an assertion which is satisfied as well, the FM Feature is mapped to the system constant as specified.
  /// If an FmFeatureMapAssertion inside an FmFeatureMapElement is satisfied than the FmFeatureMapElement does not contribute its SwSystemconstantValueSet or PostBuildVariantCriterionValueSet.
  /// </summary>
  public partial interface IFmFeatureMapAssertion : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region "Additional public methods"

    /// <summary>
    /// Creates new FmConditionByFeaturesAndSwSystemconsts object of type FmSyscond.
    /// </summary>
    IFmConditionByFeaturesAndSwSystemconsts CreateFmSyscond();
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// When this condition is satisfied, the owning map element contributes none of its value sets;
    /// it is null until CreateFmSyscond is called or a value is assigned.
    /// </summary>
    IFmConditionByFeaturesAndSwSystemconsts FmSyscond
    {
      // Returns null when no condition exists, so callers must check before reading
      // MixedContentItems.
      get;
      // Assigning replaces the condition, and setting null drops it; no merge takes place.
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// A FmFeatureMapAssertion is a designated expression of some Attributes and Features which is related to a FmFeatureMapElement via an assertion condition when a FmFeatureMapElement maps its FM currently contained Feature to some system constants within the FmFeatureMapElement. Each currently contained FM Feature is directly mapped to some system constants within a FmFeatureMapElement unless the containing FmFeatureMapElement hosts at least one unconditionally included FmFeatureMapAssertion. In this case the system constant provided by a FmFeatureMapElement for some respective FM Feature has to be borrowed from the right FmFeatureMapElement due to this FmFeatureMapAssertion.
  /// Both, the FmFeatureMapElement and the FmFeatureMapAssertion, contain a FmCondition.
  /// When the Condition of the FmFeatureMapElement is satisfied, then - unless there is an assertion which is satisfied as well, the FM Feature is mapped to the system constant as specified.
  /// If an FmFeatureMapAssertion inside an FmFeatureMapElement is satisfied than the FmFeatureMapElement does not contribute its SwSystemconstantValueSet or PostBuildVariantCriterionValueSet.
  /// </summary>
  public partial interface IFmFeatureMapAssertionCollection : IAutosarObjectCollection<IFmFeatureMapAssertion>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeatureMapAssertion object to current parallel collection
    /// </summary>
    IFmFeatureMapAssertion AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmFeatureMapAssertion this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
