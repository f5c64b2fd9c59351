using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// A Feature is a terminal node inside the Feature Model hierarchical tree structure that represents a distinctive configuration regarding applications on a vehicle.
  /// Example: a “Seat heating” Feature. Usable by the OEM as well as the Supplier.
  /// </summary>
  public partial interface IFmFeature : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IPackageableElement, ICollectableElement, IHasVariationPoint, GalroDorElement, GalroDorPackage_Element
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element 'AttributeDefs'.
    /// </summary>
    IFmAttributeDefCollection AttributeDefs { get; }

    /// <summary>
    /// Represents the mandatory XML element 'Decomposition'.
    /// </summary>
    IFmFeatureDecompositionCollection Decompositions { get; }

    /// <summary>
    /// Corresponds to the XML element '*MaximumIntendedBindingTime'.
    /// </summary>
    BindingTimeEnum MaximumIntendedBindingTime
    {
      // The latest binding time the feature is meant for; it is usable only when
      // HasMaximumIntendedBindingTime is true.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association MaximumIntendedBindingTime is assigned/initialized
    /// </summary>
    bool HasMaximumIntendedBindingTime
    {
      // Needed because a value-type enum always holds some value; the flag tells a set value from
      // the default.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MinimumIntendedBindingTime'.
    /// </summary>
    BindingTimeEnum MinimumIntendedBindingTime
    {
      // The earliest intended binding time; together with the maximum it forms a range whose order
      // is not checked here.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association MinimumIntendedBindingTime is assigned/initialized
    /// </summary>
    bool HasMinimumIntendedBindingTime
    {
      // Distinguishes an unset minimum from the enum's default value.
      get;
      set;
    }

    /// <summary>
    /// Represents the mandatory XML element 'Relations'.
    /// </summary>
    IFmFeatureRelationCollection Relations { get; }

    /// <summary>
    /// Represents the mandatory XML element 'Restrictions'.
    /// </summary>
    IFmFeatureRestrictionCollection Restrictions { get; }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// A Feature is a terminal node inside the Feature Model hierarchical tree structure that represents a distinctive configuration regarding applications on a vehicle.
  /// Example: a “Seat heating” Feature. Usable by the OEM as well as the Supplier.
  /// </summary>
  public partial interface IFmFeatureCollection : IAutosarObjectCollection<IFmFeature>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeature object to current parallel collection
    /// </summary>
    IFmFeature AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmFeature this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
