using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represent the ability to define Restriction inside a Feature. A Restriction defines conditions which make a combination of Features not possible (exclusion).
  /// </summary>
  public partial interface IFmFeatureRestriction : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region "Additional public methods"

    /// <summary>
    /// Creates new FmConditionByFeaturesAndAttributes object of type Restriction.
    /// </summary>
    IFmConditionByFeaturesAndAttributes CreateRestriction();
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// When this expression is satisfied, the combination of features is excluded; it is null until
    /// CreateRestriction or an assignment sets it.
    /// </summary>
    IFmConditionByFeaturesAndAttributes Restriction
    {
      // Null means that this element defines no exclusion yet.
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This meta-class represent the ability to define Restriction inside a Feature. A Restriction defines conditions which make a combination of Features not possible (exclusion).
  /// </summary>
  public partial interface IFmFeatureRestrictionCollection : IAutosarObjectCollection<IFmFeatureRestriction>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeatureRestriction object to current parallel collection
    /// </summary>
    IFmFeatureRestriction AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmFeatureRestriction this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
