using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// The FM Feature Model is a root node inside the Feature Model hierarchical tree structure that aggregates Feature nodes from an ARPACKAGE.
  /// </summary>
  public partial interface IFmFeatureModel : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element 'FeatureRef'.
    /// </summary>
    IFmFeatureObjectRefCollection FeatureRefs { get; }

    /// <summary>
    /// Represents the mandatory XML element '*RootRef'.
    /// </summary>
    IFmFeatureObjectRef RootRef { get; }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// The FM Feature Model is a root node inside the Feature Model hierarchical tree structure that aggregates Feature nodes from an ARPACKAGE.
  /// </summary>
  public partial interface IFmFeatureModelCollection : IAutosarObjectCollection<IFmFeatureModel>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeatureModel object to current parallel collection
    /// </summary>
    IFmFeatureModel AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmFeatureModel this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
