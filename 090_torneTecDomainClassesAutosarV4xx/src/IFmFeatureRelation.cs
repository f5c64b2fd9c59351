using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// The Relation represents the different relationships to configure features that can have. It describes the relations, restrictions, dependencies or constraints to configure the features between them.
  /// </summary>
  public partial interface IFmFeatureRelation : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region "Additional public methods"

    /// <summary>
    /// Creates new FmConditionByFeaturesAndAttributes object of type Restriction.
    /// </summary>
    IFmConditionByFeaturesAndAttributes CreateRestriction();
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element 'FeatureRef'.
    /// </summary>
    IFmFeatureObjectRefCollection FeatureRefs { get; }

    /// <summary>
    /// An optional further restriction on the relation among FeatureRefs; null means no extra
    /// restriction.
    /// </summary>
    IFmConditionByFeaturesAndAttributes Restriction
    {
      // Returns null when no restriction was created or set.
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// The Relation represents the different relationships to configure features that can have. It describes the relations, restrictions, dependencies or constraints to configure the features between them.
  /// </summary>
  public partial interface IFmFeatureRelationCollection : IAutosarObjectCollection<IFmFeatureRelation>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeatureRelation object to current parallel collection
    /// </summary>
    IFmFeatureRelation AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmFeatureRelation this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
