using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represent the ability to create a decomposition of Features inside a Feature.
  /// </summary>
  public partial interface IFmFeatureDecomposition : IAutosarObject
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Corresponds to the XML element '*Category'. The Role of the Decomposition.
    /// </summary>
    string Category
    {
      // Held as free text; this interface gives it no fixed set of role values.
      get;
      set;
    }

    /// <summary>
    /// Represents the mandatory XML element 'FeatureRef'.
    /// </summary>
    IFmFeatureObjectRefCollection FeatureRefs { get; }

    /// <summary>
    /// Corresponds to the XML element '*Max'. The Maximum cardinality of the decomposition.
    /// </summary>
    string Max
    {
      // Upper cardinality as text; it is not compared with Min or with the number of FeatureRefs
      // here.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*Min'. The Minimum cardinality of the decomposition.
    /// </summary>
    string Min
    {
      // Lower cardinality as text; a caller enforcing it must parse it and count the selected
      // features.
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This meta-class represent the ability to create a decomposition of Features inside a Feature.
  /// </summary>
  public partial interface IFmFeatureDecompositionCollection : IAutosarObjectCollection<IFmFeatureDecomposition>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeatureDecomposition object to current parallel collection
    /// </summary>
    IFmFeatureDecomposition AddNew();
    #endregion
  }
  #endregion
}
