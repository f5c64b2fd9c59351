using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
  /// <summary>
  /// This meta-class represent the ability to configure a Feature Model.
  /// </summary>
  public partial interface IFmFeatureSelection : IAutosarObject, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
  {
    #region "Additional public methods"
    #endregion
    
    #region "Public interface properties"

    /// <summary>
    /// Represents the mandatory XML element '*FeatureRef'.
    /// </summary>
    IFmFeatureObjectRef FeatureRef { get; }

    /// <summary>
    /// Corresponds to the XML element '*State'. This optional attribute describes the state of presence or absence of a particular Feature of a FM, in order to evaluate the the expressions of a FMF within a FM specification.
    /// </summary>
    FmFeatureSelectionState State
    {
      // Read it only if HasState is true; otherwise the enum default does not mean that the
      // feature was chosen.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association State is assigned/initialized
    /// </summary>
    bool HasState
    {
      // Since State is optional, this flag tells an unset state from the enum's first value.
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MinimumSelectedBindingTime'.
    /// </summary>
    BindingTimeEnum MinimumSelectedBindingTime
    {
      // Binding-time fields follow the same pattern: the value counts only when its Has flag is
      // true.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association MinimumSelectedBindingTime is assigned/initialized
    /// </summary>
    bool HasMinimumSelectedBindingTime
    {
      get;
      set;
    }

    /// <summary>
    /// Corresponds to the XML element '*MaximumSelectedBindingTime'.
    /// </summary>
    BindingTimeEnum MaximumSelectedBindingTime
    {
      // The order of the minimum and maximum is not checked here, so a minimum later than the
      // maximum is accepted.
      get;
      set;
    }

    /// <summary>
    /// Checks, if the value of the owned attribute or association MaximumSelectedBindingTime is assigned/initialized
    /// </summary>
    bool HasMaximumSelectedBindingTime
    {
      get;
      set;
    }

    /// <summary>
    /// Represents the mandatory XML element 'AttributeValues'.
    /// </summary>
    IFmAttributeValueCollection AttributeValues { get; }
    #endregion
  }
  #region "Parallel collection interface"
  #endregion
}
