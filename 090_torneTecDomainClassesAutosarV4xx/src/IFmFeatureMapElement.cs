using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  public partial interface IFmFeatureMapElement : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element 'Assertion'.
    /// </summary>
    IFmFeatureMapAssertionCollection Assertions { get; }

    /// <summary>
    /// Represents the mandatory XML element 'Condition'.
    /// </summary>
    IFmFeatureMapConditionCollection Conditions { get; }

    /// <summary>
    /// Represents the mandatory XML element 'VariantCriterionValueSetRef'.
    /// </summary>
    IPostBuildVariantCriterionValueSetObjectRefCollection PostBuildVariantCriterionValueSetRefs { get; }

    /// <summary>
    /// Represents the mandatory XML element 'SyscValueSetRef'.
    /// </summary>
    ISwSystemconstantValueSetObjectRefCollection SwSystemconstantValueSetRefs { get; }
    #endregion
  }
  #region "Parallel collection interface"

  public partial interface IFmFeatureMapElementCollection : IAutosarObjectCollection<IFmFeatureMapElement>
  {
    #region "Add AutosarObjects/AutosarReferrableObjects"

    /// <summary>
    /// Adds new IFmFeatureMapElement object to current parallel collection
    /// </summary>
    IFmFeatureMapElement AddNew(string shortName = null);
    #endregion
    
    #region "Default collection property and Deep copy"

    /// <summary>
    /// Default collection property
    /// </summary>
    IFmFeatureMapElement this[string shortName] { get; set; }
    #endregion
  }
  #endregion
}
