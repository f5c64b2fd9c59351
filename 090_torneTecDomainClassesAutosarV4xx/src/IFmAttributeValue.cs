using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represent the ability to specify an AttributeValue used by the FeatureConfiguration.
  /// </summary>
  public partial interface IFmAttributeValue : IAutosarObject
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element '*DefinitionRef'.
    /// </summary>
    IFmAttributeDefObjectRef DefinitionRef { get; }

    /// <summary>
    /// Corresponds to the XML element 'Value'. This attribute is the variable that represents its value.
    /// </summary>
    string Value
    {
      // Held as text; it is checked neither against the definition's limits nor against its
      // default.
      get;
      set;
    }
    #endregion
  }
  #region "Parallel collection interface"

  /// <summary>
  /// This meta-class represent the ability to specify an AttributeValue used by the FeatureConfiguration.
  /// </summary>
  public partial interface IFmAttributeValueCollection : IAutosarObjectCollection<IFmAttributeValue>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmAttributeValue object to current parallel collection
    /// </summary>
    IFmAttributeValue AddNew();
    #endregion
  }
  #endregion
}
