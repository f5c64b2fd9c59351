using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A FmFeatureMapCondition is a designated expression of some Features and Attributes which is related to a FmFeatureMapElement via a condition when a FmFeatureMapElement maps its FM currently contained Features to some system constants within the FmFeatureMapElement.
  /// </summary>
  public partial interface IFmFeatureMapCondition : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region "Additional public methods"

    /// <summary>
    /// Creates new FmConditionByFeaturesAndAttributes object of type FmCond.
    /// </summary>
    IFmConditionByFeaturesAndAttributes CreateFmCond();
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// The condition under which the owning map element applies its value sets; it is null until
    /// CreateFmCond or an assignment sets it.
    /// </summary>
    IFmConditionByFeaturesAndAttributes FmCond
    {
      // May be null; a caller must not assume that a condition exists just because this object
      // does.
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// A FmFeatureMapCondition is a designated expression of some Features and Attributes which is related to a FmFeatureMapElement via a condition when a FmFeatureMapElement maps its FM currently contained Features to some system constants within the FmFeatureMapElement.
  /// </summary>
  public partial interface IFmFeatureMapConditionCollection : IAutosarObjectCollection<IFmFeatureMapCondition>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeatureMapCondition object to current parallel collection
    /// </summary>
    IFmFeatureMapCondition AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmFeatureMapCondition this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
